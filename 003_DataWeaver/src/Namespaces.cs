// Some files import these namespaces; nothing in them is used yet, but a using needs them to exist.
namespace DataWeaver.Helpers { }
namespace DataWeaver.Components.Shared { }

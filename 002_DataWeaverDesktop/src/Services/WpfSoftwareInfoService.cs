namespace DataWeaver.Services;

/// <summary>The desktop program's own version.</summary>
public class WpfSoftwareInfoService : ISoftwareInfoService
{
    public string Version { get; } = SoftwareVersionResolver.GetAssemblyVersion(typeof(WpfSoftwareInfoService).Assembly);
}

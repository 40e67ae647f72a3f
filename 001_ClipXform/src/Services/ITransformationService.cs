namespace ClipXform.Services;

/// <summary>
/// The built-in transformations and the custom AI commands.
/// </summary>
public interface ITransformationService
{
    IReadOnlyList<ITransformation> GetAvailableTransformations();
}

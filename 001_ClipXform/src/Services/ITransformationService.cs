namespace ClipXform.Services;

/// <summary>
/// The built-in transformations.
/// </summary>
public interface ITransformationService
{
    IReadOnlyList<ITransformation> GetAvailableTransformations();
}

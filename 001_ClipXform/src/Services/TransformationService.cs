namespace ClipXform.Services;

/// <summary>
/// One instance of every transformation class under ClipXform.Transformations, created with the
/// services their constructors ask for.
/// </summary>
public class TransformationService(IServiceProvider services) : ITransformationService
{
    private readonly List<ITransformation> _transformations = typeof(ITransformation).Assembly.GetTypes()
        .Where(t => t is { IsClass: true, IsAbstract: false } && typeof(ITransformation).IsAssignableFrom(t)
                    && t.Namespace?.StartsWith("ClipXform.Transformations") == true)
        .Select(t => (ITransformation)ActivatorUtilities.CreateInstance(services, t))
        .ToList();

    public IReadOnlyList<ITransformation> GetAvailableTransformations() => _transformations;
}

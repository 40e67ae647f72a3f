using ClipXform.Services.AI;

namespace ClipXform.Services;

/// <summary>
/// One instance of every transformation class under ClipXform.Transformations, created with the
/// services their constructors ask for, followed by the user's custom AI commands as stored now.
/// </summary>
public class TransformationService(IServiceProvider services) : ITransformationService
{
    private readonly List<ITransformation> _transformations = typeof(ITransformation).Assembly.GetTypes()
        .Where(t => t is { IsClass: true, IsAbstract: false } && typeof(ITransformation).IsAssignableFrom(t)
                    && t.Namespace?.StartsWith("ClipXform.Transformations") == true)
        .Select(t => (ITransformation)ActivatorUtilities.CreateInstance(services, t))
        .ToList();

    public IReadOnlyList<ITransformation> GetAvailableTransformations() =>
    [
        .. _transformations,
        .. services.GetRequiredService<IAppSettingsService>().Settings.CustomAICommands
            .Select(command => new CustomAICommandTransformation(services.GetRequiredService<AIService>(), command)),
    ];
}

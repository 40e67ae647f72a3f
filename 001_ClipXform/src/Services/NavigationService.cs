/*
 * Relays navigation through events: NavigateTo and RequestCommandPaletteAsync pass requests to
 * their subscribers, and setting CurrentPage raises PageChanged only when the value differs.
 */
namespace ClipXform.Services;

/// <summary>
/// ページナビゲーションサービスの実装
/// </summary>
public class NavigationService : INavigationService
{
    private string _currentPage = "";

    /// <inheritdoc />
    public event Action<string>? NavigationRequested;

    /// <inheritdoc />
    public event Func<Task>? CommandPaletteRequested;

    /// <inheritdoc />
    public void NavigateTo(string uri)
    {
        NavigationRequested?.Invoke(uri);
    }

    /// <inheritdoc />
    public async Task RequestCommandPaletteAsync()
    {
        if (CommandPaletteRequested != null)
        {
            // With several handlers attached, Invoke returns only the last handler's task, so only
            // that task is awaited.
            await CommandPaletteRequested.Invoke();
        }
    }

    /// <inheritdoc />
    public string CurrentPage
    {
        get => _currentPage;
        set
        {
            // Assigning the page that is already current raises no event.
            if (_currentPage != value)
            {
                _currentPage = value;
                PageChanged?.Invoke(_currentPage);
            }
        }
    }

    /// <inheritdoc />
    public event Action<string>? PageChanged;
}

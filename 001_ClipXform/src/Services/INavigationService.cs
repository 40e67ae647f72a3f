namespace ClipXform.Services;

/// <summary>
/// ページナビゲーションサービス: lets components ask the layout to navigate or open the command
/// palette, and tells them which page is current.
/// </summary>
public interface INavigationService
{
    /// <summary>Raised with the address a component asked to navigate to.</summary>
    event Action<string>? NavigationRequested;

    /// <summary>Raised when the command palette should open or close.</summary>
    event Func<Task>? CommandPaletteRequested;

    /// <summary>Raised when CurrentPage changes.</summary>
    event Action<string>? PageChanged;

    /// <summary>Asks the layout to navigate to the address.</summary>
    void NavigateTo(string uri);

    /// <summary>Asks the command palette to toggle.</summary>
    Task RequestCommandPaletteAsync();

    /// <summary>The address of the page shown now.</summary>
    string CurrentPage { get; set; }
}

// Compile stand-in for the WPF BlazorWebView (package Microsoft.AspNetCore.Components.WebView.Wpf),
// which is not served and can't run here: only the members DataWeaver.Desktop uses. It holds what the
// window sets (host page, services, root components) but renders nothing and never raises
// BlazorWebViewInitialized; on Windows the real package takes its place.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Microsoft.Web.WebView2.Wpf;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/blazor", "Microsoft.AspNetCore.Components.WebView.Wpf")]

namespace Microsoft.AspNetCore.Components.WebView.Wpf;

public class BlazorWebView : Control
{
    public static readonly DependencyProperty HostPageProperty = DependencyProperty.Register(
        nameof(HostPage), typeof(string), typeof(BlazorWebView));

    public static readonly DependencyProperty ServicesProperty = DependencyProperty.Register(
        nameof(Services), typeof(IServiceProvider), typeof(BlazorWebView));

    private static readonly DependencyPropertyKey RootComponentsPropertyKey = DependencyProperty.RegisterReadOnly(
        nameof(RootComponents), typeof(RootComponentsCollection), typeof(BlazorWebView), new PropertyMetadata());

    public static readonly DependencyProperty RootComponentsProperty = RootComponentsPropertyKey.DependencyProperty;

    public BlazorWebView()
    {
        SetValue(RootComponentsPropertyKey, new RootComponentsCollection());
    }

    /// <summary>Path of the page that hosts the components, relative to the application folder.</summary>
    public string? HostPage
    {
        get => (string?)GetValue(HostPageProperty);
        set => SetValue(HostPageProperty, value);
    }

    public IServiceProvider? Services
    {
        get => (IServiceProvider?)GetValue(ServicesProperty);
        set => SetValue(ServicesProperty, value);
    }

    public RootComponentsCollection RootComponents => (RootComponentsCollection)GetValue(RootComponentsProperty);

#pragma warning disable CS0067 // raised by the real control once its WebView2 is ready
    public event EventHandler<BlazorWebViewInitializedEventArgs>? BlazorWebViewInitialized;
#pragma warning restore CS0067
}

public class RootComponentsCollection : ObservableCollection<RootComponent>
{
}

/// <summary>A component to render in the page, in the element matched by <see cref="Selector"/>.</summary>
public class RootComponent
{
    public string Selector { get; set; } = default!;

    public Type ComponentType { get; set; } = default!;
}

public class BlazorWebViewInitializedEventArgs : EventArgs
{
    public WebView2 WebView { get; internal set; } = default!;
}

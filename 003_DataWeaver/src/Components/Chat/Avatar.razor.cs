/*
 * Holds injected localisation and an IsUser flag set by the parent.
 */
namespace DataWeaver.Components.Chat;

using DataWeaver.Services;
using Microsoft.AspNetCore.Components;

public partial class Avatar
{
    [Inject] private I18nService I18n { get; set; } = default!;

    [Parameter] public bool IsUser { get; set; }
}

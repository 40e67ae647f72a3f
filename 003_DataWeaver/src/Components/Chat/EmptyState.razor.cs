/*
 * Has no parameters; its only state is the injected localisation service.
 */
using DataWeaver.Services;
using Microsoft.AspNetCore.Components;

namespace DataWeaver.Components.Chat;

public partial class EmptyState
{
    [Inject] private I18nService I18n { get; set; } = default!;
}

/*
 * Blazor partial component class whose I18nService property is filled by dependency injection.
 */
using DataWeaver.Services;
using global::Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Net.Http.Json;

namespace DataWeaver
{
    public class _Imports
    {
        [Inject]
        private I18nService I18n { get; set; } = null!;
        protected void Execute()
        {
        }
    }
}

/*
 * Empty marker type; its attribute gives the localization resource its name.
 */
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.ApiKeyAuthorization.Localization;

[LocalizationResourceName("ApiKeyAuthorization")]
public class ApiKeyAuthorizationResource
{
}

/*
 * Length limits for API key names and key values.
 */
namespace Ixtetor.Galralin.ApiKeyAuthorization.ApiKeys;

public static class ApiKeyConsts
{
    public const int MaxNameLength = 32;
    public const int MaxKeyLength = 128;
}

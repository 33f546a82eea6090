/*
 * Length limits for personal API keys, plus a builder for the default sort expression.
 */
namespace Ixtetor.Galralin.ApiKeyAuthorization.MyApiKeys;

public static class MyApiKeyConsts
{
    private const string DefaultSorting = "{0}Name asc";
    public const int NameMinLength = 3;
    public const int KeyMinLength = 15;
    public const int KeyMaxLength = 128;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // true gives "MyApiKey.Name asc", false gives "Name asc".
        return string.Format(DefaultSorting, withEntityName ? "MyApiKey." : string.Empty);
    }
}

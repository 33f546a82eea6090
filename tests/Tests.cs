/*
 * Loads the module into a fresh context and checks three lookups through its resource: a known
 * key, a key whose text equals the key itself, and an unknown key. A second test checks the
 * default sorting string with and without the entity-name prefix.
 */
#:package xunit.v3@3.2.2
#:project ../src/Ixtetor.Galralin.ApiKeyAuthorization.Domain.Shared.csproj
using Ixtetor.Galralin.ApiKeyAuthorization;
using Ixtetor.Galralin.ApiKeyAuthorization.Localization;
using Ixtetor.Galralin.ApiKeyAuthorization.MyApiKeys;
using Ixtetor.Galralin.Modularity;
using Xunit;

public class ApiKeyAuthorizationTests
{
    [Fact]
    public void ModuleTextsFallBackToValidationTexts()
    {
        var context = new ServiceConfigurationContext();
        context.Load(typeof(ApiKeyAuthorizationDomainSharedModule));
        var resource = typeof(ApiKeyAuthorizationResource);
        Assert.Equal("My API key", context.Localize(resource, "MyApiKey"));
        Assert.Equal("The {0} field is required.", context.Localize(resource, "The {0} field is required."));
        // Null is expected because Localize returns null once neither the registered JSON files
        // nor any base resource holds the key.
        Assert.Null(context.Localize(resource, "Nope"));
    }

    [Fact]
    public void DefaultSortingPrefixesEntityNameOnlyWhenAsked()
    {
        Assert.Equal("MyApiKey.Name asc", MyApiKeyConsts.GetDefaultSorting(true));
        Assert.Equal("Name asc", MyApiKeyConsts.GetDefaultSorting(false));
    }
}

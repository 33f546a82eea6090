/*
 * Sets up the shared parts of the API-key authorization module when services are configured. It
 * adds this assembly's embedded files to the virtual file system. It registers the
 * ApiKeyAuthorization localization resource under "en", based on the validation texts and read
 * from JSON under /Localization/ApiKeyAuthorization. It also maps exception codes in the
 * ApiKeyAuthorization namespace to that resource.
 */
using Ixtetor.Galralin.ApiKeyAuthorization.Localization;
using Ixtetor.Galralin.Validation;
using Ixtetor.Galralin.Validation.Localization;
using Ixtetor.Galralin.Localization;
using Ixtetor.Galralin.Localization.ExceptionHandling;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.VirtualFileSystem;

namespace Ixtetor.Galralin.ApiKeyAuthorization;

[DependsOn(typeof(GalralinValidationModule))]
public class ApiKeyAuthorizationDomainSharedModule : GalralinModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<GalralinVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<ApiKeyAuthorizationDomainSharedModule>();
        });

        Configure<GalralinLocalizationOptions>(options =>
        {
            // AddBaseTypes lets a text missing here be looked up in the validation resource. The
            // virtual JSON path must match where the embedded files registered above are placed.
            options.Resources
                .Add<ApiKeyAuthorizationResource>("en")
                .AddBaseTypes(typeof(GalralinValidationResource))
                .AddVirtualJson("/Localization/ApiKeyAuthorization");
        });

        Configure<GalralinExceptionLocalizationOptions>(options =>
        {
            options.MapCodeNamespace("ApiKeyAuthorization", typeof(ApiKeyAuthorizationResource));
        });
    }
}

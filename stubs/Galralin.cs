// Stand-in for the Galralin framework: only the members that this module and its host call.
using System.Reflection;
using System.Text.Json;
using Ixtetor.Galralin.Localization;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.Validation.Localization;
using Ixtetor.Galralin.VirtualFileSystem;

namespace Ixtetor.Galralin.Modularity
{
    public class DependsOnAttribute(params Type[] dependedTypes) : Attribute { public Type[] DependedTypes { get; } = dependedTypes; }

    public abstract class GalralinModule
    {
        internal ServiceConfigurationContext Context;
        public virtual void ConfigureServices(ServiceConfigurationContext context) { }
        protected void Configure<TOptions>(Action<TOptions> configure) where TOptions : new() => configure(Context.GetOptions<TOptions>());
    }

    public class ServiceConfigurationContext
    {
        private readonly Dictionary<Type, object> options = [];
        private readonly HashSet<Type> loaded = [];

        internal TOptions GetOptions<TOptions>() where TOptions : new() =>
            (TOptions)(options.TryGetValue(typeof(TOptions), out var instance) ? instance : options[typeof(TOptions)] = new TOptions());

        public void Load(Type module)
        {
            if (!loaded.Add(module))
            {
                return;
            }
            Array.ForEach(module.GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? [], Load);
            var instance = (GalralinModule)Activator.CreateInstance(module);
            instance.Context = this;
            instance.ConfigureServices(this);
        }

        public string Localize(Type resource, string name)
        {
            var entry = GetOptions<GalralinLocalizationOptions>().Resources[resource];
            foreach (var assembly in GetOptions<GalralinVirtualFileSystemOptions>().FileSets)
            {
                using var stream = assembly.GetManifestResourceStream(entry.JsonFile);
                if (stream != null && JsonDocument.Parse(stream).RootElement.GetProperty("texts").TryGetProperty(name, out var text))
                {
                    return text.GetString();
                }
            }
            return entry.BaseTypes.Select(baseType => Localize(baseType, name)).FirstOrDefault(text => text != null);
        }
    }
}

namespace Ixtetor.Galralin.VirtualFileSystem
{
    public class GalralinVirtualFileSystemOptions { public VirtualFileSetList FileSets { get; } = []; }

    public class VirtualFileSetList : List<Assembly> { public void AddEmbedded<T>() => Add(typeof(T).Assembly); }
}

namespace Ixtetor.Galralin.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute { public string Name { get; } = name; }

    public class GalralinLocalizationOptions { public LocalizationResourceDictionary Resources { get; } = []; }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCulture) => this[typeof(TResource)] = new(defaultCulture);
    }

    public class LocalizationResource(string defaultCulture)
    {
        public List<Type> BaseTypes { get; } = [];
        public string JsonFile { get; private set; }
        public LocalizationResource AddBaseTypes(params Type[] types) { BaseTypes.AddRange(types); return this; }
        public LocalizationResource AddVirtualJson(string path) { JsonFile = $"{path}/{defaultCulture}.json"; return this; }
    }
}

namespace Ixtetor.Galralin.Localization.ExceptionHandling
{
    public class GalralinExceptionLocalizationOptions : Dictionary<string, Type>
    {
        public void MapCodeNamespace(string codeNamespace, Type resource) => this[codeNamespace] = resource;
    }
}

namespace Ixtetor.Galralin.Validation.Localization
{
    public class GalralinValidationResource { }
}

namespace Ixtetor.Galralin.Validation
{
    public class GalralinValidationModule : GalralinModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<GalralinVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<GalralinValidationModule>());
            Configure<GalralinLocalizationOptions>(options => options.Resources.Add<GalralinValidationResource>("en").AddVirtualJson("/Localization/Validation"));
        }
    }
}

// Stand-in for the ABP packages that NuGet does not serve here: the members the module calls, a JSON localizer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Domain
{
    public class AbpDddDomainSharedModule : AbpModule;
}

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<AbpValidationModule>());
            Configure<AbpLocalizationOptions>(options =>
                options.Resources.Add<AbpValidationResource>("en").AddVirtualJson("/Localization/Validation"));
            context.Services.AddSingleton<IStringLocalizerFactory, JsonStringLocalizerFactory>();
            context.Services.AddTransient(typeof(IStringLocalizer<>), typeof(StringLocalizer<>));
        }
    }
}

namespace Volo.Abp.Validation.Localization
{
    [LocalizationResourceName("AbpValidation")]
    public class AbpValidationResource;
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = [];
    }

    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = [];

        public void MapCodeNamespace(string errorCodeNamespace, Type type) =>
            ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
    }
}

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name => name;
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = [];
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        /// <summary>
        /// This stub silently overwrites a resource type that is already registered, unlike ABP,
        /// whose resource dictionary throws when the same resource is added twice.
        /// </summary>
        public LocalizationResource Add<TResource>(string defaultCultureName) =>
            this[typeof(TResource)] = new(defaultCultureName);
    }

    public class LocalizationResource(string defaultCultureName)
    {
        public string DefaultCultureName => defaultCultureName;
        public List<Type> BaseResourceTypes { get; } = [];
        public List<string> VirtualJsonPaths { get; } = [];

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }

    public class JsonStringLocalizerFactory(
        IOptions<AbpLocalizationOptions> localization,
        IOptions<AbpVirtualFileSystemOptions> virtualFiles) : IStringLocalizerFactory
    {
        public IStringLocalizer Create(Type resourceSource) => new JsonStringLocalizer(this, resourceSource);

        public IStringLocalizer Create(string baseName, string location) => throw new NotSupportedException();

        public string Find(Type resourceType, string name)
        {
            var resource = localization.Value.Resources[resourceType];
            // Only the exact UI culture name and then the default culture are tried here; ABP also
            // tries the base culture, such as zh for zh-Hans, before falling back to the default.
            foreach (var culture in new[] { CultureInfo.CurrentUICulture.Name, resource.DefaultCultureName })
            {
                foreach (var file in resource.VirtualJsonPaths
                             .SelectMany(path => virtualFiles.Value.FileSets.SelectMany(set => set.GetDirectoryContents(path))))
                {
                    using var json = JsonDocument.Parse(file.CreateReadStream());
                    if (json.RootElement.GetProperty("culture").GetString() == culture &&
                        json.RootElement.GetProperty("texts").TryGetProperty(name, out var text))
                        return text.GetString();
                }
            }

            return resource.BaseResourceTypes.Select(type => Find(type, name)).FirstOrDefault(text => text != null);
        }
    }

    public class JsonStringLocalizer(JsonStringLocalizerFactory factory, Type resourceType) : IStringLocalizer
    {
        public LocalizedString this[string name] =>
            factory.Find(resourceType, name) is { } text ? new(name, text) : new(name, name, resourceNotFound: true);

        public LocalizedString this[string name, params object[] arguments]
        {
            get
            {
                var text = this[name];
                return new(name, string.Format(text.Value, arguments), text.ResourceNotFound);
            }
        }

        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => throw new NotSupportedException();
    }
}

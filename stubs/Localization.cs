// Stand-in for the unserved ABP package Volo.Abp.Localization: the members this project calls, with a
// string localizer that reads each resource's JSON texts from the registered virtual file sets.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

[AttributeUsage(AttributeTargets.Class)]
public class LocalizationResourceNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        return this[typeof(TResource)] = new LocalizationResource(defaultCultureName);
    }
}

public class LocalizationResource(string defaultCultureName)
{
    public string DefaultCultureName { get; } = defaultCultureName;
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

public class AbpLocalizationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IStringLocalizerFactory, AbpStringLocalizerFactory>();
    }
}

public class AbpStringLocalizerFactory(
    IOptions<AbpLocalizationOptions> localizationOptions,
    IOptions<AbpVirtualFileSystemOptions> fileSystemOptions) : IStringLocalizerFactory
{
    private readonly ConcurrentDictionary<Type, AbpStringLocalizer> _localizers = new();

    public IStringLocalizer Create(Type resourceSource)
    {
        return _localizers.GetOrAdd(resourceSource, type =>
        {
            // Indexing throws KeyNotFoundException for a type that was never registered; ABP's
            // factory instead hands such a type on to its inner factory.
            var resource = localizationOptions.Value.Resources[type];
            return new AbpStringLocalizer(resource, ReadTexts(resource),
                resource.BaseResourceTypes.Select(baseType => (AbpStringLocalizer)Create(baseType)).ToList());
        });
    }

    public IStringLocalizer Create(string baseName, string location)
    {
        return Create(localizationOptions.Value.Resources.Keys
            .Single(type => type.GetCustomAttribute<LocalizationResourceNameAttribute>()?.Name == baseName));
    }

    private Dictionary<string, Dictionary<string, string>> ReadTexts(LocalizationResource resource)
    {
        return resource.VirtualJsonPaths
            .SelectMany(path => fileSystemOptions.Value.FileSets.SelectMany(fileSet => fileSet.GetDirectoryContents(path)))
            .Where(file => file.Name.EndsWith(".json"))
            .Select(file =>
            {
                using var stream = file.CreateReadStream();
                return JsonNode.Parse(stream)!;
            })
            .GroupBy(json => (string)json["culture"]!)
            .ToDictionary(jsons => jsons.Key, jsons => jsons.SelectMany(json => json["texts"]!.AsObject())
                .ToDictionary(text => text.Key, text => (string)text.Value!));
    }
}

public class AbpStringLocalizer(
    LocalizationResource resource,
    Dictionary<string, Dictionary<string, string>> textsByCulture,
    List<AbpStringLocalizer> baseLocalizers) : IStringLocalizer
{
    public LocalizedString this[string name] =>
        Find(name) is { } text ? new LocalizedString(name, text) : new LocalizedString(name, name, true);

    public LocalizedString this[string name, params object[] arguments] =>
        Find(name) is { } text ? new LocalizedString(name, string.Format(text, arguments)) : new LocalizedString(name, name, true);

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
    {
        // includeParentCultures is ignored here, and names from every culture are listed, each
        // resolved for the current culture; ABP honours the flag.
        return textsByCulture.Values.SelectMany(texts => texts.Keys).Distinct().Select(name => this[name]);
    }

    private string? Find(string name)
    {
        // Only the exact UI culture name is tried before the default, so "en-US" never reaches
        // "en" texts; ABP also tries the base culture first.
        return FindInCulture(CultureInfo.CurrentUICulture.Name, name)
               ?? FindInCulture(resource.DefaultCultureName, name)
               ?? baseLocalizers.Select(baseLocalizer => baseLocalizer.Find(name)).FirstOrDefault(text => text != null);
    }

    private string? FindInCulture(string culture, string name)
    {
        return textsByCulture.TryGetValue(culture, out var texts) && texts.TryGetValue(name, out var text) ? text : null;
    }
}

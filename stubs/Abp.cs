// Stand-in for the ABP packages not served here and for the XTime Site module.
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Volo.Abp.Validation { public class AbpValidationModule : AbpModule { } }
namespace Volo.Abp.Validation.Localization { public class AbpValidationResource { } }
namespace Volo.Abp.Domain { public class AbpDddDomainSharedModule : AbpModule { } }
namespace QuaviNia.XTime.Site { public class SiteDomainSharedModule : AbpModule { } }

namespace Volo.Abp.Localization
{
	public class LocalizationResourceNameAttribute(string name) : Attribute
	{
		public string Name = name;
	}

	public class AbpLocalizationOptions
	{
		public LocalizationResourceDictionary Resources = new();
	}

	public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
	{
		/// <summary>
		/// Adding the same type again silently overwrites the entry here, whereas ABP throws.
		/// </summary>
		public LocalizationResource Add<T>(string defaultCultureName) => this[typeof(T)] = new() { DefaultCultureName = defaultCultureName };
	}

	public class LocalizationResource
	{
		public string DefaultCultureName, VirtualJsonPath;
		public Type[] BaseTypes;

		/// <summary>
		/// Each call replaces the stored base types, whereas ABP appends them to the resource's
		/// existing list.
		/// </summary>
		public LocalizationResource AddBaseTypes(params Type[] types) { BaseTypes = types; return this; }

		public LocalizationResource AddVirtualJson(string path) { VirtualJsonPath = path; return this; }
	}
}

namespace Volo.Abp.Localization.ExceptionHandling
{
	public class AbpExceptionLocalizationOptions : Dictionary<string, Type>
	{
		public void MapCodeNamespace(string codeNamespace, Type type) => this[codeNamespace] = type;
	}
}

namespace Volo.Abp.VirtualFileSystem
{
	public class AbpVirtualFileSystemOptions
	{
		public VirtualFileSetList FileSets = new();
	}

	public class VirtualFileSetList : List<IFileProvider>
	{
		public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly));
	}
}

/*
 * Sets up the module's localization: embedded files, a resource with English as its default
 * culture backed by JSON, and exception-code messages from that resource.
 */
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using QuaviNia.XTime.Site;
using QuaviNia.XTime.Wechat.Tenpay.Localization;

namespace QuaviNia.XTime.Wechat.Tenpay;

[DependsOn(
	typeof(AbpValidationModule),
	typeof(AbpDddDomainSharedModule),
	typeof(SiteDomainSharedModule)
)]
public class TenpayDomainSharedModule : AbpModule
{
	public override void ConfigureServices(
		ServiceConfigurationContext context
	)
	{
		Configure<AbpVirtualFileSystemOptions>(
			options =>
			{
				// The JSON added below is read from these embedded files; without this the
				// resource finds no texts.
				options.FileSets.AddEmbedded<
					TenpayDomainSharedModule
				>();
			}
		);

		Configure<AbpLocalizationOptions>(
			options =>
			{
				// Keys missing here fall back to the validation resource's texts.
				options.Resources
					.Add<TenpayResource>("en")
					.AddBaseTypes(
						typeof(
							AbpValidationResource
						)
					)
					.AddVirtualJson(
						"/Localization/Tenpay"
					);
			}
		);

		Configure<AbpExceptionLocalizationOptions>(
			options =>
			{
				// Error codes starting with Tenpay get their messages from this resource.
				options.MapCodeNamespace(
					"Tenpay",
					typeof(TenpayResource)
				);
			}
		);
	}
}

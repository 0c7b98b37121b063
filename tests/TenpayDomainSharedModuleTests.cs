/*
 * Starts an ABP application from the Tenpay module and reads back the options its configuration
 * produced, checking the localization resource's default culture, base types and embedded English
 * JSON, and the error code namespace mapping.
 */
#:package xunit.v3@4.0.3
#:project ../src
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using QuaviNia.XTime.Wechat.Tenpay.Localization;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace QuaviNia.XTime.Wechat.Tenpay;

public class TenpayDomainSharedModuleTests
{
	[Fact]
	public void StartedApplicationConfiguresTenpayResource()
	{
		using var app = AbpApplicationFactory.Create<TenpayDomainSharedModule>();
		// The service provider is only available once the application is initialized.
		app.Initialize();
		T Get<T>() where T : class, new() => app.ServiceProvider.GetRequiredService<IOptions<T>>().Value;
		var resource = Get<AbpLocalizationOptions>().Resources[typeof(TenpayResource)];
		Assert.Equal("en", resource.DefaultCultureName);
		Assert.Equal([typeof(AbpValidationResource)], resource.BaseTypes);
		// Passes if any registered file provider can serve the resource's virtual path plus
		// "/en.json", so the English file must be embedded.
		Assert.Contains(Get<AbpVirtualFileSystemOptions>().FileSets, f => f.GetFileInfo(resource.VirtualJsonPath + "/en.json").Exists);
		Assert.Equal(typeof(TenpayResource), Get<AbpExceptionLocalizationOptions>()["Tenpay"]);
	}
}

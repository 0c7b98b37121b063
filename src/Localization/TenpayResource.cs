/*
 * Empty marker type that names the Tenpay localization resource.
 */
using Volo.Abp.Localization;

namespace QuaviNia.XTime.Wechat.Tenpay.Localization;

[LocalizationResourceName("Tenpay")]
public class TenpayResource
{

}

/*
 * An empty marker class that names the "Roller" localization resource for ABP lookups.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Roller.Localization;

[LocalizationResourceName("Roller")]
public class RollerResource
{

}

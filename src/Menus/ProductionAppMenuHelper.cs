/*
 * Builds an inspection page URL by appending the enum value's string form to
 * /Production/Inspections/.
 */
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Web.Menus;

public class ProductionAppMenuHelper
{
	public static string GetInspectionUrl(ProductionInspectionType type)
	{
		return $"/Production/Inspections/{type}";
	}
}

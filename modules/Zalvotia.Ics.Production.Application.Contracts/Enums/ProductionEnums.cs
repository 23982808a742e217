/*
 * Component stage statuses, None being zero, plus the inspection kind and outcome, where Pass is 1
 * and Fail 2.
 */
namespace Zalvotia.Ics.Production.Enums;

public enum ProductionComponentRequestStatus
{
    None,
    Binding_Completed,
    Framework_Completed,
    SteamCuring_Completed,
    InStorage_Completed,
    OutStorage_Completed
}

public enum ProductionInspectionType
{
    Binding = 0
}

public enum ProductionInspectionState
{
    Pass = 1,
    Fail = 2
}

/// <summary>
/// Task kinds numbered from zero in declared order, ending with DC_Other.
/// </summary>
public enum DCTaskType
{
    DC_GuideLine,
    DC_MainLine,
    DC_BranchLine,
    DC_Daily,
    DC_Activity,
    DC_Other
}

/// <summary>
/// Gender codes: unknown is zero, then male, then female.
/// </summary>
public enum DCGender
{
    DC_UNKNOWN,
    DC_MALE,
    DC_FEMALE
}

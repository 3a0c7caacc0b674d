/// <summary>
/// Gives all code one static Alart to show messages through.
/// </summary>
public class App
{
    public static Alart alart;
}

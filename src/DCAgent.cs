/// <summary>
/// setLogOn has an empty body, so calling it changes no state.
/// </summary>
public class DCAgent
{
    public static void setLogOn()
    {

    }
}

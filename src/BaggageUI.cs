public class BaggageUI
{
    /// <summary>
    /// The rid of the container whose bag is shown.
    /// </summary>
    public static string player;
}

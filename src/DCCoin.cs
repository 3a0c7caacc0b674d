/// <summary>
/// Coin balance and change reporting. All three methods return without doing anything.
/// </summary>
public class DCCoin
{
    public static void setCoinNum(int num, string coinType)
    {
    }

    public static void lost(string id, int lost, int left, string coinType)
    {
    }

    public static void gain(string id, int gain, int left, string coinType)
    {
    }
}

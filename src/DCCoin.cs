/// <summary>
/// Coin balance and change reporting. Each method hands DCAgent one report of its arguments.
/// </summary>
public class DCCoin
{
    public static void setCoinNum(int num, string coinType)
    {
        DCAgent.report("DCCoin.setCoinNum", num, coinType);
    }

    public static void lost(string id, int lost, int left, string coinType)
    {
        DCAgent.report("DCCoin.lost", id, lost, left, coinType);
    }

    public static void gain(string id, int gain, int left, string coinType)
    {
        DCAgent.report("DCCoin.gain", id, gain, left, coinType);
    }
}

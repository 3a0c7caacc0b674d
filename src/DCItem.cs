using System;


/// <summary>
/// Item buy, get and consume reporting. Each call hands DCAgent one report; null arguments cause no error.
/// </summary>
public class DCItem
{
    public static void buy(String itemId, String itemType, int itemCount, int virturalCurrency, String currencyType)
    {
        DCAgent.report("DCItem.buy", itemId, itemType, itemCount, virturalCurrency, currencyType);
    }

    public static void get(String itemId, String itemType, int itemCount, String reason)
    {
        DCAgent.report("DCItem.get", itemId, itemType, itemCount, reason);
    }

    public static void consume(String itemId, String itemType, int itemCount, String reason)
    {
        DCAgent.report("DCItem.consume", itemId, itemType, itemCount, reason);
    }
}

using System;


/// <summary>
/// Item buy, get and consume reporting. The bodies are empty, so null arguments cause no error.
/// </summary>
public class DCItem
{
    public static void buy(String itemId, String itemType, int itemCount, int virturalCurrency, String currencyType)
    {
    }

    public static void get(String itemId, String itemType, int itemCount, String reason)
    {
    }

    public static void consume(String itemId, String itemType, int itemCount, String reason)
    {
    }
}

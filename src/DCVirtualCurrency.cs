using System;


/// <summary>
/// Payment reporting. OnCharge, OnChargeSuccess and OnChargeOnlySuccess all return immediately.
/// </summary>
public class DCVirtualCurrency
{
    public static void OnCharge(String orderId, double currencyAmount, String currencyType, String paymentType)
    {
    }

    public static void OnChargeSuccess(String orderId)
    {
    }

    public static void OnChargeOnlySuccess(double currencyAmount, String currencyType, String paymentType)
    {
    }
}

/*
 * Forwards payment events to DCAgent.report: OnCharge carries an order id, amount, currency and
 * payment type, OnChargeSuccess only the order id, and OnChargeOnlySuccess the amount details
 * without any order id.
 */
using System;


/// <summary>
/// Payment reporting. OnCharge, OnChargeSuccess and OnChargeOnlySuccess each hand DCAgent one report.
/// </summary>
public class DCVirtualCurrency
{
    public static void OnCharge(String orderId, double currencyAmount, String currencyType, String paymentType)
    {
        DCAgent.report("DCVirtualCurrency.OnCharge", orderId, currencyAmount, currencyType, paymentType);
    }

    public static void OnChargeSuccess(String orderId)
    {
        DCAgent.report("DCVirtualCurrency.OnChargeSuccess", orderId);
    }

    public static void OnChargeOnlySuccess(double currencyAmount, String currencyType, String paymentType)
    {
        DCAgent.report("DCVirtualCurrency.OnChargeOnlySuccess", currencyAmount, currencyType, paymentType);
    }
}

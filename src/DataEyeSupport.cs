/*
 * Unity component that connects the game's login to DataEye reporting. Awake schedules a
 * subscription to Logic.ME.eventLoginOK, and on login OnLoginOK reports the account, server and
 * level. Login also registers field triggers whose callbacks report the current balance of each
 * currency field. The static wrappers map game values onto the DC reporting classes, e.g.
 * SetGender turns a bool into a DCGender value.
 */
using System;
using UnityEngine;
using Logic;

public class DataEyeSupport : MonoBehaviour 
{
    private static Scheduler.SafeCallFunc safecall_ = () => { };

    private void Start() 
    {
        Scheduler.Call(safecall_);
    }

    private void Awake()
    {
        Scheduler.Call(() =>
        {
            Logic.ME.eventLoginOK += OnLoginOK;
        });
    }

    private void OnDestroy()
    {
        // This removes the handler that Awake added through the scheduler.
        Logic.ME.eventLoginOK -= OnLoginOK;
    }

    private void OnLoginOK()
    {
        // Login runs first so that its trigger registrations and account report precede the server
        // and level reports.
        DataEyeSupport.Login(Logic.Communicate.AccountInfo.Query("account", string.Empty));

        // serverID is converted to text because setGameServer takes a string.
        DataEyeSupport.SetGameServer(Logic.ME.serverID.ToString());
        DataEyeSupport.SetLevel(Logic.ME.user.QueryAttrib("level"));
    }

    private void OnApplicationPause(bool pauseStatus)
    { 
    }

    public static void Login(string account)
    {
        DCAccount.login(account);

        // Each trigger has its own name and watches one field; its callback ignores para and list
        // and reads the user's current attribute, reporting it under a coin type of the same name,
        // e.g. a gem change reports setCoinNum(value, "gem").
        Logic.ME.user.dbase.RegisterTriggerField("DataEyeSupport_money", new string[] { "money" }, new Task((object para, object[] list) =>
        {
            DataEyeSupport.SetCoinNum(Logic.ME.user.QueryAttrib("money"), "money");
        }));

        Logic.ME.user.dbase.RegisterTriggerField("DataEyeSupport_gem", new string[] { "gem" }, new Task((object para, object[] list) =>
        {
            DataEyeSupport.SetCoinNum(Logic.ME.user.QueryAttrib("gem"), "gem");
        }));

        Logic.ME.user.dbase.RegisterTriggerField("DataEyeSupport_bind_gem", new string[] { "bind_gem" }, new Task((object para, object[] list) =>
        {
            DataEyeSupport.SetCoinNum(Logic.ME.user.QueryAttrib("bind_gem"), "bind_gem"); 
        }));

		Logic.ME.user.dbase.RegisterTriggerField( "DataEyeSupport_shop_gem", new string[] { "shop_gem" }, new Task( ( object para, object[] list ) =>
        {
            DataEyeSupport.SetCoinNum( Logic.ME.user.QueryAttrib( "shop_gem" ), "shop_gem" );
        } ) );

		Logic.ME.user.dbase.RegisterTriggerField( "DataEyeSupport_gang_gem", new string[] { "gang_gem" }, new Task( ( object para, object[] list ) =>
        {
            DataEyeSupport.SetCoinNum( Logic.ME.user.QueryAttrib( "gang_gem" ), "gang_gem" );
        } ) );
    }

    /// <summary>
    /// Logout only reports; it does not unregister the field triggers that Login set up.
    /// </summary>
    public static void Logout()
    {
        DCAccount.logout();
    }

    public static void SetLevel(int level)
    {
        DCAccount.setLevel(level);
    }

    public static void SetGameServer(string server)
    {
        DCAccount.setGameServer(server);
    }

    public static void SetGender(bool isMale)
    {
        // For example, SetGender(false) reports DC_FEMALE.
        DCAccount.setGender(isMale ? DCGender.DC_MALE : DCGender.DC_FEMALE);
    }

    public static void SetAge(int age)
    {
        DCAccount.setAge(age);
    }

    public static void OnCharge( string orderId, double amount, string currencyType, string paymentType)
    {
        DCVirtualCurrency.OnCharge(orderId, amount, currencyType, paymentType);
    }

    public static void OnChargeSuccess(string orderId)
    {
        DCVirtualCurrency.OnChargeSuccess(orderId);
    }

    public static void OnChargeOnlySuccess(double amount, string currencyType, string paymentType)
    {
        DCVirtualCurrency.OnChargeOnlySuccess(amount, currencyType, paymentType);
    }

    public static void SetCoinNum(int coinNum, String coinType)
    {
        DCCoin.setCoinNum(coinNum, coinType);
    }

    /// <summary>
    /// This always yields "QC_IMD_WELLEVEL_CN": four segments, each but the last ending in an
    /// underscore.
    /// </summary>
    public string ChannelName
    {
        get
        {
            string channelId = string.Empty;
            channelId += "QC_";
			channelId += "IMD_";
			channelId += "WELLEVEL_";
			channelId += "CN";

			return channelId;
		}
	}
}

/*
 * Builds objects, sends them engine messages by hand and checks what was recorded. The records are
 * checked in GameServer.commands, FoxPlugin.sessions, DataEyeServer.reports or on the objects
 * themselves. The tests share static state such as ME.user, Rid.objects and these lists. So each
 * test sets what it reads and clears a list only after its setup, so setup's own calls aren't
 * counted.
 */
using System.Linq;
using UnityEngine;
using Logic;
using Datas;
using Xunit;

// One class, so that the tests, which share the game's static state, run one at a time.
public class GameTests
{
    [Fact]
    public void UnequipSendsTheCommandWithAFreeBagSlotAndAlertsWhenTheBagIsFull()
    {
        ME.user = new Container("player");
        // A size of 1 gives the bag a single slot, so the first unequip takes 1-1 and the second
        // finds no room.
        ME.user.dbase.Set("size", 1);
        BaggageUI.player = ME.GetRid();
        Property sword = new Property("sword");
        ME.user.LoadProperty(sword, "2-1");
        App.alart = new GameObject("Alart").AddComponent<Alart>();
        EquipPopMenu menu = new GameObject("EquipPopMenu").AddComponent<EquipPopMenu>();
        menu.unequip = new GameObject("Unequip").AddComponent<CButton>();
        menu.background = new GameObject("Background").AddComponent<CButton>();
        menu.gameObject.SendMessage("Awake");
        menu.rid = "sword";
        EquipPopMenu.Show();
        // Cleared here so that only the click's own commands are counted.
        GameServer.commands.Clear();

        menu.unequip.gameObject.SendMessage("OnClick");

        // The free slot is 1-1 on page 1, even though the sword sits at 2-1.
        Assert.Equal(new[] { "CmdUnequip(sword, player, 1-1)" }, GameServer.commands);
        Assert.False(ME.user.items.ContainsValue(sword));
        Assert.False(menu.gameObject.activeSelf);
        Assert.Equal("Unload", NewBie.lastOps["BaggageEquip"]);

        // The shield fills 1-1, leaving no free slot. The sword is loaded again because the first
        // unequip removed it.
        ME.user.LoadProperty(new Property("shield"), "1-1");
        ME.user.LoadProperty(sword, "2-1");
        EquipPopMenu.Show();
        menu.unequip.gameObject.SendMessage("OnClick");

        // With the bag full, only the alert changes: no second command is sent, the sword stays in
        // place and the menu stays open.
        Assert.Equal("包裹已满无法卸载！", App.alart.text);
        Assert.Single(GameServer.commands);
        Assert.True(ME.user.items.ContainsValue(sword));
        Assert.True(menu.gameObject.activeSelf);
    }

    [Fact]
    public void FoxSessionEndsOnPauseAndQuitAndStartsOnAwakeAndResume()
    {
        GameObject app = new GameObject("Fox");
        app.AddComponent<FoxAnalyticsSession>();
        FoxPlugin.sessions.Clear();

        // Awake starts a session, pause true ends it, pause false starts a new one, and quit ends
        // that one.
        app.SendMessage("Awake");
        app.SendMessage("OnApplicationPause", true);
        app.SendMessage("OnApplicationPause", false);
        app.SendMessage("OnApplicationQuit");

        Assert.Equal(new[] { "start", "end", "start", "end" }, FoxPlugin.sessions);
    }

    [Fact]
    public void LoginReportsAccountServerLevelAndWatchedCoinsUntilDestroyed()
    {
        // Clearing the static event first keeps handlers added earlier from reporting too.
        ME.eventLoginOK = null;
        ME.serverID = 3;
        ME.user = new Container("hero");
        ME.user.dbase.Set("level", 9);
        Communicate.AccountInfo.Set("account", "alice");
        GameObject scene = new GameObject("DataEye");
        scene.AddComponent<DataEyeSupport>();
        scene.SendMessage("Awake");
        DataEyeServer.reports.Clear();

        // Two logins give the account, server and level reports twice, so each login reports anew.
        ME.eventLoginOK();
        ME.eventLoginOK();
        // Only gem is reported, as a coin count. Exp changes produce no report.
        ME.user.dbase.Set("gem", 40);
        ME.user.dbase.Set("exp", 5);

        string[] login = { "DCAccount.login(alice)", "DCAccount.setGameServer(3)", "DCAccount.setLevel(9)" };
        Assert.Equal(login.Concat(login).Append("DCCoin.setCoinNum(40, gem)"), DataEyeServer.reports);

        // After OnDestroy a login reports nothing. The ?. covers the event being left null once
        // its handler is removed.
        scene.SendMessage("OnDestroy");
        DataEyeServer.reports.Clear();
        ME.eventLoginOK?.Invoke();
        Assert.Empty(DataEyeServer.reports);
    }

    [Fact]
    public void ConfigParamsAnswerDefaultsUntilUpdateFetchesThemThenCallBack()
    {
        DataEyeServer.parameters["title"] = "Spring";
        DataEyeServer.parameters["max"] = "12";
        DataEyeServer.parameters["open"] = "true";
        Alart receiver = new GameObject("ConfigReceiver").AddComponent<Alart>();
        // Names the object and method to message once an update succeeds.
        DCConfigParams.setUpdateSuccessCallBack("ConfigReceiver", "Show");

        // Before update, a parameter gives the caller's default even though the server holds a
        // value.
        Assert.Equal("none", DCConfigParams.getParameterString("title", "none"));
        DCConfigParams.update();

        Assert.Equal("Spring", DCConfigParams.getParameterString("title", "none"));
        Assert.Equal(12, DCConfigParams.getParameterInt("max", 0));
        // A value that isn't an int, such as "Spring", gives the default 7.
        Assert.Equal(7, DCConfigParams.getParameterInt("title", 7));
        Assert.True(DCConfigParams.getParameterBoolean("open", false));
        // The callback passed the success constant to Alart.Show, which stored it as text.
        Assert.Equal(DCConfigParams.DATAEYE_CONFIG_PARAMS_UPDATE_SUCCESS, receiver.text);
    }
}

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
        GameServer.commands.Clear();

        menu.unequip.gameObject.SendMessage("OnClick");

        Assert.Equal(new[] { "CmdUnequip(sword, player, 1-1)" }, GameServer.commands);
        Assert.False(ME.user.items.ContainsValue(sword));
        Assert.False(menu.gameObject.activeSelf);
        Assert.Equal("Unload", NewBie.lastOps["BaggageEquip"]);

        ME.user.LoadProperty(new Property("shield"), "1-1");
        ME.user.LoadProperty(sword, "2-1");
        EquipPopMenu.Show();
        menu.unequip.gameObject.SendMessage("OnClick");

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

        app.SendMessage("Awake");
        app.SendMessage("OnApplicationPause", true);
        app.SendMessage("OnApplicationPause", false);
        app.SendMessage("OnApplicationQuit");

        Assert.Equal(new[] { "start", "end", "start", "end" }, FoxPlugin.sessions);
    }
}

// The start: plays the engine's part for one session, and the login reply's and the server's.
using System;
using UnityEngine;
using Logic;
using Datas;

// All objects get Awake before any of them gets Start. This is the order Unity keeps for objects
// loaded with a scene.
DCAgent.setLogOn();
GameObject main = new GameObject("Main");
main.AddComponent<DataEyeSupport>();
main.AddComponent<FoxAnalyticsSession>();
App.alart = new GameObject("Alart").AddComponent<Alart>();
EquipPopMenu menu = new GameObject("EquipPopMenu").AddComponent<EquipPopMenu>();
menu.unequip = new GameObject("Unequip").AddComponent<CButton>();
menu.background = new GameObject("Background").AddComponent<CButton>();
GameObject[] scene = { main, App.alart.gameObject, menu.gameObject, menu.unequip.gameObject, menu.background.gameObject };
foreach (GameObject o in scene)
    o.SendMessage("Awake");
foreach (GameObject o in scene)
    o.SendMessage("Start");

// The player's server, level, size and account are set before the login event fires, so its
// handlers can read them.
ME.serverID = 1;
ME.user = new Container("player");
ME.user.dbase.Set("level", 10);
// A size of 1 gives the bag one slot. The sword's unequip takes it, and the shield's unequip then
// finds none.
ME.user.dbase.Set("size", 1);
Communicate.AccountInfo.Set("account", args.Length > 0 ? args[0] : "guest");
ME.eventLoginOK();
// Money and gem are set after login, so they pass through any field triggers the login registered.
ME.user.dbase.Set("money", 500);
ME.user.dbase.Set("gem", 20);

BaggageUI.player = ME.GetRid();
ME.user.LoadProperty(new Property("sword"), "2-1");
ME.user.LoadProperty(new Property("shield"), "2-2");
menu.rid = "sword";
EquipPopMenu.Show();
menu.unequip.gameObject.SendMessage("OnClick");
// The server's answer puts the sword in the bag's only slot.
ME.user.LoadProperty(Rid.FindObjectByRid("sword"), "1-1");
menu.rid = "shield";
EquipPopMenu.Show();
menu.unequip.gameObject.SendMessage("OnClick");
Console.WriteLine("alert: " + App.alart.text);
menu.background.gameObject.SendMessage("OnClick");

// Pause ends the F.O.X session, resume starts a new one, and quit ends it again.
main.SendMessage("OnApplicationPause", true);
main.SendMessage("OnApplicationPause", false);
main.SendMessage("OnApplicationQuit");
Console.WriteLine("game server: " + string.Join("; ", GameServer.commands));
Console.WriteLine("F.O.X sessions: " + string.Join(", ", FoxPlugin.sessions));
Console.WriteLine("menu shows: " + menu.gameObject.activeSelf);

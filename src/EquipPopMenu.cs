/*
 * Drives a pop-up menu for an equipped item. Awake defers wiring its two buttons through
 * Scheduler.Call, then stores itself as the static instance and hides. The background button hides
 * the menu. The unequip button needs a free bag slot; it then sends the unequip command, unloads
 * the item locally and records a newbie step.
 */
using UnityEngine;
using Logic;
using Datas;


public class EquipPopMenu : MonoBehaviour
{ 
	public CButton unequip;
	public CButton background;
	string _rid;
	public static EquipPopMenu instance;

	/// <summary>
	/// Write-only; it must be set before unequip is clicked, since the handler reads _rid.
	/// </summary>
	public string rid {
		set { _rid = value; }
	}
    void Awake()
    {
        Scheduler.Call(delegate()
        {
            background.ClickHandler += delegate(GameObject sender)
            {
                Hide();
            };

            unequip.ClickHandler += delegate(GameObject sender)
            {
                // An empty result means the bag is full, so it shows an alert and returns without
                // sending a command.
                string pid = ContainerM.GetFreePos(ME.user, 1);
                if (string.IsNullOrEmpty(pid))
                {
                    App.alart.Show("包裹已满无法卸载！");
                    return;
                }
                Operation.CmdUnequip.Go(_rid, ME.GetRid(),pid);
                Property p = Rid.FindObjectByRid(_rid);
                (Rid.FindObjectByRid(BaggageUI.player) as Container).UnloadProperty(p);
                Hide();

                //新手：卸载
                NewBie.RecordNewbieOp("BaggageEquip", "Unload");
            };

            instance = this;
            Hide();
        });
    }


    #region 静态 

    static CButton.Click dtt;

    /// <summary>
    /// Show and Hide do nothing until Awake's deferred callback has set instance.
    /// </summary>
    public static void Show()
    {
        if (instance != null)
            instance.gameObject.SetActive(true);
    }

    public static void Hide()
    {
        if (instance != null)
            instance.gameObject.SetActive(false);
    }

    #endregion
	
}

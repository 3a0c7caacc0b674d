/*
 * Turns an OnClick message into a ClickHandler call that passes the button's object; with no
 * handler, nothing happens.
 */
using UnityEngine;

public class CButton : MonoBehaviour
{
    public delegate void Click(GameObject sender);

    public event Click ClickHandler;

    void OnClick()
    {
        if (ClickHandler != null)
            ClickHandler(gameObject);
    }
}

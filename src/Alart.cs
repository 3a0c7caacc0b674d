/*
 * Keeps the last message shown and makes its object active.
 */
using UnityEngine;

public class Alart : MonoBehaviour
{
    public string text;

    public void Show(string text)
    {
        this.text = text;
        gameObject.SetActive(true);
    }
}

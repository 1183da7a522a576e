/*
 * Shows a random player by using one random index for both a sprite and a name, so the name array
 * must be at least as long as the sprite array.
 */
using UnityEngine;
using UnityEngine.UI;

public class Players : MonoBehaviour
{
    public Sprite[] player;
    public string[] name;

    public void ChangePlayer()
    {
        int index = Random.Range(0, player.Length);
        transform.GetChild(1).GetComponent<Image>().sprite = player[index];
        transform.GetChild(2).GetComponent<Text>().text = name[index];
    }
}

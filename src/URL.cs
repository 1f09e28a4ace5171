/*
 * Opens an external web page in the system browser from UI button handlers, one page per method.
 */
using UnityEngine;

public class URL : MonoBehaviour
{
   
  public void vk()
    {
        Application.OpenURL("https://vk.com/sample.player");
    }
    public void mshp()
    {
        Application.OpenURL("https://informatics.ru/");
    }
    public void discrod()
    {
        Application.OpenURL("https://discordapp.com/users/000000000000000000/");
    }
}

/*
 * On click, sets both banner margins to 0.3 and shows a toast, but only if a banner instance
 * exists.
 */
using UnityEngine;

public class clickToShowMargin : MonoBehaviour
{
    void OnMouseDown()
    {
        AdmobVNTIS vnt = AdmobVNTIS._get();
        if (vnt != null)
        {
            vnt.setMargins(0.3F, 0.3F);
            Toast.showText("You've just clicked margin", Toast.LENGTH_SHORT);
        }
    }
}

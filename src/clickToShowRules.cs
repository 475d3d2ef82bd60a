/*
 * On click, replaces the banner's layout rules with left alignment and vertical centring, passing
 * their count of 2, then shows a toast; this is skipped without a banner instance.
 */
using UnityEngine;

public class clickToShowRules : MonoBehaviour
{
    void OnMouseDown()
    {
        AdmobVNTIS vnt = AdmobVNTIS._get();
        if (vnt != null)
        {
            vnt.setRules(new AdmobVNTIS.Rules[] { AdmobVNTIS.Rules.ALIGN_PARENT_LEFT, AdmobVNTIS.Rules.CENTER_VERTICAL }, 2);//Set new rules
            Toast.showText("You've just clicked rules", Toast.LENGTH_SHORT);
        }
    }
}

/*
 * On click, sets the banner margins to 0.1 and 0, aligns the banner to its parent's bottom with a
 * single rule, and shows a toast; without a banner instance nothing happens.
 */
using UnityEngine;

public class clickToShowMarginAndThenAlign : MonoBehaviour {
    void OnMouseDown()
    {
        AdmobVNTIS vnt = AdmobVNTIS._get();
        if (vnt != null) {
            vnt.setMargins(0.1F, 0F);
            vnt.setRules(new AdmobVNTIS.Rules[] { AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM }, 1);
            Toast.showText("You've just clicked margin&align", Toast.LENGTH_SHORT);
        }
    }
}

/*
 * Builds a fresh board of twelve slots each time pickbgset runs: it draws one of several fixed
 * layouts at random, resets the twelve foreground covers to fully opaque, and then gives every
 * background slot both a material and a matching coin value from the chosen layout. The random
 * number is kept in the pickrand field, and each slot's worth is kept in its own valcoin field
 * next to its bgpick renderer. Every layout puts badMat with value 0 on two slots and each of
 * item1Mat to item5Mat with values 1 to 5 on two slots, so the twelve values always add up to 30.
 */
using UnityEngine;

// Sets the background bad/good loot by random and makes the foreground covers opaque

public partial class feature1 : MonoBehaviour
{
    /// <summary>
    /// Runs in a fixed order: pick the layout number, make the covers opaque, then apply the
    /// layout. The fgpick1 to fgpick12 and bgpick1 to bgpick12 objects and the six materials must
    /// already be set, because the method reads and writes their renderers directly.
    /// </summary>
    public virtual void pickbgset()
    {
        // With integer arguments, Random.Range leaves out the upper bound, so pickrand lands on a
        // whole number from 1 up to 11. That number selects exactly one of the if blocks below.
        pickrand = Random.Range(1, 12); //random for 1 to 11

        // make the foreground covers opaque
        int myalpha = 1; // a color
        // Color is a struct, so this line gets a copy of the material's color. Changing the alpha
        // on the copy alone would not change the cover, so each cover needs the same three steps:
        // read the color, set its alpha, and write the color back.
        Color color1 = fgpick1.renderer.material.color;
        // The int 1 is converted to the float alpha 1.0, which is full opacity. The red, green and
        // blue values read from the material stay as they were. Only the alpha changes.
        color1.a = myalpha;
        // Writing the color back is the step that actually makes the cover opaque again, so any
        // cover that was faded earlier is hidden once more before the new layout is put behind it.
        fgpick1.renderer.material.color = color1;
        // The same read, set alpha, write back sequence repeats for covers 2 to 12. Each cover has
        // its own copy variable, and the copies never share data.
        int myalpha2 = 1; // a color
        Color color2 = fgpick2.renderer.material.color;
        color2.a = myalpha2;
        fgpick2.renderer.material.color = color2;
        int myalpha3 = 1; // a color
        Color color3 = fgpick3.renderer.material.color;
        color3.a = myalpha3;
        fgpick3.renderer.material.color = color3;
        int myalpha4 = 1; // a color
        Color color4 = fgpick4.renderer.material.color;
        color4.a = myalpha4;
        fgpick4.renderer.material.color = color4;
        int myalpha5 = 1; // a color
        Color color5 = fgpick5.renderer.material.color;
        color5.a = myalpha5;
        fgpick5.renderer.material.color = color5;
        int myalpha6 = 1; // a color
        Color color6 = fgpick6.renderer.material.color;
        color6.a = myalpha6;
        fgpick6.renderer.material.color = color6;
        int myalpha7 = 1; // a color
        Color color7 = fgpick7.renderer.material.color;
        color7.a = myalpha7;
        fgpick7.renderer.material.color = color7;
        int myalpha8 = 1; // a color
        Color color8 = fgpick8.renderer.material.color;
        color8.a = myalpha8;
        fgpick8.renderer.material.color = color8;
        int myalpha9 = 1; // a color
        Color color9 = fgpick9.renderer.material.color;
        color9.a = myalpha9;
        fgpick9.renderer.material.color = color9;
        int myalpha10 = 1; // a color
        Color color10 = fgpick10.renderer.material.color;
        color10.a = myalpha10;
        fgpick10.renderer.material.color = color10;
        int myalpha11 = 1; // a color
        Color color11 = fgpick11.renderer.material.color;
        color11.a = myalpha11;
        fgpick11.renderer.material.color = color11;
        int myalpha12 = 1; // a color
        Color color12 = fgpick12.renderer.material.color;
        color12.a = myalpha12;
        // After this point all twelve covers are opaque, so the materials assigned below are set
        // behind covers that hide them.
        fgpick12.renderer.material.color = color12;

        // set background good/bad choice
        if (pickrand == 1)
        {
            // Layout 1: slots 3 and 8 are bad with value 0. Slots 7 and 12 get value 1, slots 6
            // and 1 get 2, slots 9 and 5 get 3, slots 10 and 4 get 4, and slots 11 and 2 get 5.
            // Each material line comes right before the valcoin line of the same slot, and the
            // item number must equal the value. If you edit a layout, keep the two in step, or a
            // slot will look like one item but count as another.
            bgpick3.renderer.material = badMat;
            valcoin3 = 0;
            bgpick8.renderer.material = badMat;
            valcoin8 = 0;
            bgpick7.renderer.material = item1Mat;
            valcoin7 = 1;
            bgpick12.renderer.material = item1Mat;
            valcoin12 = 1;
            bgpick6.renderer.material = item2Mat;
            valcoin6 = 2;
            bgpick1.renderer.material = item2Mat;
            valcoin1 = 2;
            bgpick9.renderer.material = item3Mat;
            valcoin9 = 3;
            bgpick5.renderer.material = item3Mat;
            valcoin5 = 3;
            bgpick10.renderer.material = item4Mat;
            valcoin10 = 4;
            bgpick4.renderer.material = item4Mat;
            valcoin4 = 4;
            bgpick11.renderer.material = item5Mat;
            valcoin11 = 5;
            bgpick2.renderer.material = item5Mat;
            valcoin2 = 5;
        }

        // Layout 2: slots 8 and 10 are bad. The rest, as value and slots, are 1 on slots 5 and 2,
        // 2 on 4 and 6, 3 on 7 and 12, 4 on 11 and 3, and 5 on 1 and 9. Like every block here, it
        // sets all twelve slots once, so no value from an earlier call is left over.
        if (pickrand == 2)
        {
            bgpick8.renderer.material = badMat;
            valcoin8 = 0;
            bgpick10.renderer.material = badMat;
            valcoin10 = 0;
            bgpick5.renderer.material = item1Mat;
            valcoin5 = 1;
            bgpick2.renderer.material = item1Mat;
            valcoin2 = 1;
            bgpick4.renderer.material = item2Mat;
            valcoin4 = 2;
            bgpick6.renderer.material = item2Mat;
            valcoin6 = 2;
            bgpick7.renderer.material = item3Mat;
            valcoin7 = 3;
            bgpick12.renderer.material = item3Mat;
            valcoin12 = 3;
            bgpick11.renderer.material = item4Mat;
            valcoin11 = 4;
            bgpick3.renderer.material = item4Mat;
            valcoin3 = 4;
            bgpick1.renderer.material = item5Mat;
            valcoin1 = 5;
            bgpick9.renderer.material = item5Mat;
            valcoin9 = 5;
        }

        // Layout 3: slots 7 and 6 are bad. Value 1 goes to slots 4 and 1, 2 to 9 and 11, 3 to 12
        // and 10, 4 to 3 and 8, and 5 to 2 and 5.
        if (pickrand == 3)
        {
            bgpick7.renderer.material = badMat;
            valcoin7 = 0;
            bgpick6.renderer.material = badMat;
            valcoin6 = 0;
            bgpick4.renderer.material = item1Mat;
            valcoin4 = 1;
            bgpick1.renderer.material = item1Mat;
            valcoin1 = 1;
            bgpick9.renderer.material = item2Mat;
            valcoin9 = 2;
            bgpick11.renderer.material = item2Mat;
            valcoin11 = 2;
            bgpick12.renderer.material = item3Mat;
            valcoin12 = 3;
            bgpick10.renderer.material = item3Mat;
            valcoin10 = 3;
            bgpick3.renderer.material = item4Mat;
            valcoin3 = 4;
            bgpick8.renderer.material = item4Mat;
            valcoin8 = 4;
            bgpick2.renderer.material = item5Mat;
            valcoin2 = 5;
            bgpick5.renderer.material = item5Mat;
            valcoin5 = 5;
        }

        // Layout 4: slots 4 and 9 are bad. Value 1 goes to slots 10 and 5, 2 to 11 and 7, 3 to 6
        // and 12, 4 to 8 and 1, and 5 to 3 and 2.
        if (pickrand == 4)
        {
            bgpick4.renderer.material = badMat;
            valcoin4 = 0;
            bgpick9.renderer.material = badMat;
            valcoin9 = 0;
            bgpick10.renderer.material = item1Mat;
            valcoin10 = 1;
            bgpick5.renderer.material = item1Mat;
            valcoin5 = 1;
            bgpick11.renderer.material = item2Mat;
            valcoin11 = 2;
            bgpick7.renderer.material = item2Mat;
            valcoin7 = 2;
            bgpick6.renderer.material = item3Mat;
            valcoin6 = 3;
            bgpick12.renderer.material = item3Mat;
            valcoin12 = 3;
            bgpick8.renderer.material = item4Mat;
            valcoin8 = 4;
            bgpick1.renderer.material = item4Mat;
            valcoin1 = 4;
            bgpick3.renderer.material = item5Mat;
            valcoin3 = 5;
            bgpick2.renderer.material = item5Mat;
            valcoin2 = 5;
        }

        // Layout 5: slots 1 and 6 are bad. Value 1 goes to slots 12 and 4, 2 to 9 and 11, 3 to 10
        // and 5, 4 to 3 and 2, and 5 to 7 and 8.
        if (pickrand == 5)
        {
            bgpick1.renderer.material = badMat;
            valcoin1 = 0;
            bgpick6.renderer.material = badMat;
            valcoin6 = 0;
            bgpick12.renderer.material = item1Mat;
            valcoin12 = 1;
            bgpick4.renderer.material = item1Mat;
            valcoin4 = 1;
            bgpick9.renderer.material = item2Mat;
            valcoin9 = 2;
            bgpick11.renderer.material = item2Mat;
            valcoin11 = 2;
            bgpick10.renderer.material = item3Mat;
            valcoin10 = 3;
            bgpick5.renderer.material = item3Mat;
            valcoin5 = 3;
            bgpick3.renderer.material = item4Mat;
            valcoin3 = 4;
            bgpick2.renderer.material = item4Mat;
            valcoin2 = 4;
            bgpick7.renderer.material = item5Mat;
            valcoin7 = 5;
            bgpick8.renderer.material = item5Mat;
            valcoin8 = 5;
        }

        // Layout 6: slots 1 and 2 are bad. Value 1 goes to slots 8 and 10, 2 to 11 and 12, 3 to 6
        // and 4, 4 to 9 and 5, and 5 to 7 and 3.
        if (pickrand == 6)
        {
            bgpick1.renderer.material = badMat;
            valcoin1 = 0;
            bgpick2.renderer.material = badMat;
            valcoin2 = 0;
            bgpick8.renderer.material = item1Mat;
            valcoin8 = 1;
            bgpick10.renderer.material = item1Mat;
            valcoin10 = 1;
            bgpick11.renderer.material = item2Mat;
            valcoin11 = 2;
            bgpick12.renderer.material = item2Mat;
            valcoin12 = 2;
            bgpick6.renderer.material = item3Mat;
            valcoin6 = 3;
            bgpick4.renderer.material = item3Mat;
            valcoin4 = 3;
            bgpick9.renderer.material = item4Mat;
            valcoin9 = 4;
            bgpick5.renderer.material = item4Mat;
            valcoin5 = 4;
            bgpick7.renderer.material = item5Mat;
            valcoin7 = 5;
            bgpick3.renderer.material = item5Mat;
            valcoin3 = 5;
        }

        // Layout 7: slots 11 and 6 are bad. Value 1 goes to slots 3 and 5, 2 to 8 and 9, 3 to 1
        // and 12, 4 to 2 and 10, and 5 to 7 and 4.
        if (pickrand == 7)
        {
            bgpick11.renderer.material = badMat;
            valcoin11 = 0;
            bgpick6.renderer.material = badMat;
            valcoin6 = 0;
            bgpick3.renderer.material = item1Mat;
            valcoin3 = 1;
            bgpick5.renderer.material = item1Mat;
            valcoin5 = 1;
            bgpick8.renderer.material = item2Mat;
            valcoin8 = 2;
            bgpick9.renderer.material = item2Mat;
            valcoin9 = 2;
            bgpick1.renderer.material = item3Mat;
            valcoin1 = 3;
            bgpick12.renderer.material = item3Mat;
            valcoin12 = 3;
            bgpick2.renderer.material = item4Mat;
            valcoin2 = 4;
            bgpick10.renderer.material = item4Mat;
            valcoin10 = 4;
            bgpick7.renderer.material = item5Mat;
            valcoin7 = 5;
            bgpick4.renderer.material = item5Mat;
            valcoin4 = 5;
        }

        // Layout 8: slots 4 and 2 are bad. Value 1 goes to slots 5 and 7, 2 to 3 and 1, 3 to 8 and
        // 12, 4 to 10 and 11, and 5 to 9 and 6.
        if (pickrand == 8)
        {
            bgpick4.renderer.material = badMat;
            valcoin4 = 0;
            bgpick2.renderer.material = badMat;
            valcoin2 = 0;
            bgpick5.renderer.material = item1Mat;
            valcoin5 = 1;
            bgpick7.renderer.material = item1Mat;
            valcoin7 = 1;
            bgpick3.renderer.material = item2Mat;
            valcoin3 = 2;
            bgpick1.renderer.material = item2Mat;
            valcoin1 = 2;
            bgpick8.renderer.material = item3Mat;
            valcoin8 = 3;
            bgpick12.renderer.material = item3Mat;
            valcoin12 = 3;
            bgpick10.renderer.material = item4Mat;
            valcoin10 = 4;
            bgpick11.renderer.material = item4Mat;
            valcoin11 = 4;
            bgpick9.renderer.material = item5Mat;
            valcoin9 = 5;
            bgpick6.renderer.material = item5Mat;
            valcoin6 = 5;
        }

        // Layout 9: slots 9 and 5 are bad. Value 1 goes to slots 3 and 6, 2 to 10 and 8, 3 to 7
        // and 11, 4 to 2 and 1, and 5 to 12 and 4.
        if (pickrand == 9)
        {
            bgpick9.renderer.material = badMat;
            valcoin9 = 0;
            bgpick5.renderer.material = badMat;
            valcoin5 = 0;
            bgpick3.renderer.material = item1Mat;
            valcoin3 = 1;
            bgpick6.renderer.material = item1Mat;
            valcoin6 = 1;
            bgpick10.renderer.material = item2Mat;
            valcoin10 = 2;
            bgpick8.renderer.material = item2Mat;
            valcoin8 = 2;
            bgpick7.renderer.material = item3Mat;
            valcoin7 = 3;
            bgpick11.renderer.material = item3Mat;
            valcoin11 = 3;
            bgpick2.renderer.material = item4Mat;
            valcoin2 = 4;
            bgpick1.renderer.material = item4Mat;
            valcoin1 = 4;
            bgpick12.renderer.material = item5Mat;
            valcoin12 = 5;
            bgpick4.renderer.material = item5Mat;
            valcoin4 = 5;
        }

        // Layout 10: slots 10 and 6 are bad. Value 1 goes to slots 9 and 1, 2 to 8 and 7, 3 to 12
        // and 4, 4 to 3 and 2, and 5 to 5 and 11.
        if (pickrand == 10)
        {
            bgpick10.renderer.material = badMat;
            valcoin10 = 0;
            bgpick6.renderer.material = badMat;
            valcoin6 = 0;
            bgpick9.renderer.material = item1Mat;
            valcoin9 = 1;
            bgpick1.renderer.material = item1Mat;
            valcoin1 = 1;
            bgpick8.renderer.material = item2Mat;
            valcoin8 = 2;
            bgpick7.renderer.material = item2Mat;
            valcoin7 = 2;
            bgpick12.renderer.material = item3Mat;
            valcoin12 = 3;
            bgpick4.renderer.material = item3Mat;
            valcoin4 = 3;
            bgpick3.renderer.material = item4Mat;
            valcoin3 = 4;
            bgpick2.renderer.material = item4Mat;
            valcoin2 = 4;
            bgpick5.renderer.material = item5Mat;
            valcoin5 = 5;
            bgpick11.renderer.material = item5Mat;
            valcoin11 = 5;
        }

        // Layout 11: slots 3 and 7 are bad. Value 1 goes to slots 11 and 9, 2 to 1 and 8, 3 to 4
        // and 5, 4 to 2 and 6, and 5 to 12 and 10.
        if (pickrand == 11)
        {
            bgpick3.renderer.material = badMat;
            valcoin3 = 0;
            bgpick7.renderer.material = badMat;
            valcoin7 = 0;
            bgpick11.renderer.material = item1Mat;
            valcoin11 = 1;
            bgpick9.renderer.material = item1Mat;
            valcoin9 = 1;
            bgpick1.renderer.material = item2Mat;
            valcoin1 = 2;
            bgpick8.renderer.material = item2Mat;
            valcoin8 = 2;
            bgpick4.renderer.material = item3Mat;
            valcoin4 = 3;
            bgpick5.renderer.material = item3Mat;
            valcoin5 = 3;
            bgpick2.renderer.material = item4Mat;
            valcoin2 = 4;
            bgpick6.renderer.material = item4Mat;
            valcoin6 = 4;
            bgpick12.renderer.material = item5Mat;
            valcoin12 = 5;
            bgpick10.renderer.material = item5Mat;
            valcoin10 = 5;
        }

        // Layout 12: slots 12 and 5 are bad. Value 1 goes to slots 6 and 11, 2 to 2 and 7, 3 to 9
        // and 1, 4 to 10 and 3, and 5 to 4 and 8.
        if (pickrand == 12)
        {
            bgpick12.renderer.material = badMat;
            valcoin12 = 0;
            bgpick5.renderer.material = badMat;
            valcoin5 = 0;
            bgpick6.renderer.material = item1Mat;
            valcoin6 = 1;
            bgpick11.renderer.material = item1Mat;
            valcoin11 = 1;
            bgpick2.renderer.material = item2Mat;
            valcoin2 = 2;
            bgpick7.renderer.material = item2Mat;
            valcoin7 = 2;
            bgpick9.renderer.material = item3Mat;
            valcoin9 = 3;
            bgpick1.renderer.material = item3Mat;
            valcoin1 = 3;
            bgpick10.renderer.material = item4Mat;
            valcoin10 = 4;
            bgpick3.renderer.material = item4Mat;
            valcoin3 = 4;
            bgpick4.renderer.material = item5Mat;
            valcoin4 = 5;
            bgpick8.renderer.material = item5Mat;
            // This is the last assignment of layout 12. Here too, all twelve slots are given a
            // material and a value, two slots for each value from 0 to 5.
            valcoin8 = 5;

        }
    }
}

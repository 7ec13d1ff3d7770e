/*
 * Sends a fixed sequence of ec calls chosen by the value of wave_no, with one such table in each
 * of four methods on the partial game_master class. Each method tests wave_no against a chain of
 * constants, so at most one branch runs per call, and that branch makes its ec calls one after
 * another in source order. Every branch ends with an ec call whose first argument is 99, third
 * 5.0f and last two 0f. That closing call's second argument is -1 in every branch except the
 * highest wave_no value in each method, where it is 16. In every other call the second argument
 * stays between 0 and 15 and never decreases from one call to the next within a branch. The
 * methods assign no field themselves and only read wave_no.
 */
using UnityEngine;
using UnityScript.Lang;

public partial class game_master : MonoBehaviour
{
    /// <summary>
    /// Being virtual, an override in a subclass replaces this whole table for that type. This
    /// method passes only 0, 3, 7 or 99 as the first argument to ec.
    /// </summary>
    public virtual void wc52()
    {
        // Only waves 1 to 8 match a branch, and any other value makes no ec call.
        if (this.wave_no == 1)
        {
            // Calls whose first argument is 0 or 3 pass 0f as both the fourth and fifth arguments,
            // here and in the other three methods.
            this.ec(0, 1, 2.0f, 0f, 0f);
            this.ec(3, 3, 5.0f, 0f, 0f);
            // Calls whose first argument is 7 are the only ones in this method with nonzero fourth
            // and fifth arguments; across all four methods those values stay between 1.5 and 3 and
            // between 0.1 and 0.4, as in 2.3f and 0.3f here.
            this.ec(7, 6, 8.0f, 2.3f, 0.3f);
            this.ec(0, 11, 4.0f, 0f, 0f);
            this.ec(3, 12, 6.0f, 0f, 0f);
            this.ec(7, 14, 8.0f, 2.8f, 0.3f);
            // Every branch but the highest one in a method closes with this same call, so a change
            // here usually has to be repeated in each branch.
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 2)
        {
            // Here a first argument of 3 comes before a 0 at the same second argument of 5, so
            // calls are not grouped by first argument; the order shown is the order ec receives
            // them.
            this.ec(3, 5, 6.0f, 0f, 0f);
            this.ec(0, 5, 3.0f, 0f, 0f);
            this.ec(7, 7, 6.0f, 2.4f, 0.3f);
            this.ec(7, 11, 7.0f, 1.7f, 0.2f);
            this.ec(3, 12, 2.0f, 0f, 0f);
            this.ec(0, 14, 3.0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 3)
        {
            this.ec(0, 4, 5.0f, 0f, 0f);
            this.ec(7, 6, 8.0f, 2.3f, 0.4f);
            this.ec(0, 10, 4.0f, 0f, 0f);
            this.ec(3, 13, 2.0f, 0f, 0f);
            this.ec(7, 15, 8.0f, 3f, 0.3f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 4)
        {
            this.ec(0, 4, 6.0f, 0f, 0f);
            this.ec(7, 6, 4.0f, 2.6f, 0.3f);
            this.ec(7, 13, 6.0f, 2.9f, 0.1f);
            this.ec(0, 14, 3.0f, 0f, 0f);
            // Two calls with identical first and second arguments differ only in the third, 3.0f
            // and then 2.0f.
            this.ec(0, 14, 2.0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 5)
        {
            this.ec(3, 1, 2.0f, 0f, 0f);
            this.ec(0, 3, 4.0f, 0f, 0f);
            this.ec(7, 5, 7.0f, 2.4f, 0.3f);
            this.ec(0, 11, 7.0f, 0f, 0f);
            this.ec(7, 12, 5.0f, 1.6f, 0.3f);
            this.ec(3, 15, 5.0f, 0f, 0f);
            this.ec(0, 15, 2.0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 6)
        {
            this.ec(7, 4, 3.0f, 2.9f, 0.2f);
            this.ec(0, 5, 6.0f, 0f, 0f);
            this.ec(0, 9, 3.0f, 0f, 0f);
            this.ec(3, 11, 4.0f, 0f, 0f);
            this.ec(7, 14, 6.0f, 1.9f, 0.3f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 7)
        {
            this.ec(0, 2, 1.0f, 0f, 0f);
            this.ec(0, 3, 6.0f, 0f, 0f);
            this.ec(7, 5, 3.0f, 2.5f, 0.2f);
            this.ec(0, 10, 7.0f, 0f, 0f);
            this.ec(3, 11, 4.0f, 0f, 0f);
            this.ec(0, 12, 1.0f, 0f, 0f);
            this.ec(7, 13, 7.0f, 2.3f, 0.1f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 8)
        {
            this.ec(0, 3, 7.0f, 0f, 0f);
            this.ec(7, 4, 4.0f, 1.7f, 0.1f);
            this.ec(7, 9, 4.0f, 2.7f, 0.4f);
            this.ec(0, 12, 7.0f, 0f, 0f);
            this.ec(0, 12, 6.0f, 0f, 0f);
            this.ec(0, 12, 1.0f, 0f, 0f);
            // Four calls share the second argument 12, with third arguments 7, 6, 1 and 0; a third
            // argument of 0f is valid input and appears throughout the file.
            this.ec(0, 12, 0f, 0f, 0f);
            this.ec(3, 13, 2.0f, 0f, 0f);
            this.ec(7, 14, 7.0f, 2f, 0.3f);
            // Only this last branch passes 16 instead of -1 to the closing 99 call, which sets it
            // apart from waves 1 to 7.
            this.ec(99, 16, 5.0f, 0f, 0f);
        }
    }

    /// <summary>
    /// Waves 1 to 8 each have a branch, and any other wave_no value makes no ec call. Unlike the
    /// method above, this one also passes 4, 6 and 8 as first arguments.
    /// </summary>
    public virtual void wc53()
    {
        if (this.wave_no == 1)
        {
            this.ec(0, 0, 7.0f, 0f, 0f);
            this.ec(0, 0, 1.0f, 0f, 0f);
            this.ec(0, 1, 6.0f, 0f, 0f);
            this.ec(0, 1, 2.0f, 0f, 0f);
            this.ec(0, 2, 5.0f, 0f, 0f);
            this.ec(0, 2, 3.0f, 0f, 0f);
            this.ec(0, 4, 4.0f, 0f, 0f);
            this.ec(0, 5, 8.0f, 0f, 0f);
            this.ec(0, 5, 4.0f, 0f, 0f);
            this.ec(0, 6, 6.0f, 0f, 0f);
            this.ec(3, 7, 2.0f, 0f, 0f);
            this.ec(0, 10, 8.0f, 0f, 0f);
            // The same second argument 10 is used twice with third arguments 8 and 0, the two ends
            // of the range 0 to 8 that third arguments stay in outside the closing call.
            this.ec(0, 10, 0f, 0f, 0f);
            this.ec(0, 11, 4.0f, 0f, 0f);
            this.ec(0, 13, 4.0f, 0f, 0f);
            this.ec(0, 15, 4.0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 2)
        {
            this.ec(0, 1, 4.0f, 0f, 0f);
            this.ec(0, 3, 5.0f, 0f, 0f);
            this.ec(0, 3, 3.0f, 0f, 0f);
            this.ec(0, 5, 6.0f, 0f, 0f);
            this.ec(0, 5, 2.0f, 0f, 0f);
            this.ec(0, 7, 7.0f, 0f, 0f);
            this.ec(0, 7, 1.0f, 0f, 0f);
            this.ec(0, 9, 8.0f, 0f, 0f);
            this.ec(0, 13, 4.0f, 0f, 0f);
            this.ec(7, 15, 8.0f, 2.3f, 0.3f);
            this.ec(0, 15, 4.0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 3)
        {
            this.ec(0, 1, 4.0f, 0f, 0f);
            this.ec(0, 3, 5.0f, 0f, 0f);
            this.ec(0, 3, 3.0f, 0f, 0f);
            this.ec(0, 4, 6.0f, 0f, 0f);
            this.ec(0, 5, 2.0f, 0f, 0f);
            // Calls sharing a second argument are not always sorted by the third one: here 2.0f is
            // followed by 8.0f at the same second argument of 5.
            this.ec(3, 5, 8.0f, 0f, 0f);
            this.ec(0, 7, 1.0f, 0f, 0f);
            this.ec(0, 9, 0f, 0f, 0f);
            this.ec(0, 10, 4.0f, 0f, 0f);
            this.ec(0, 12, 4.0f, 0f, 0f);
            this.ec(0, 14, 4.0f, 0f, 0f);
            this.ec(7, 15, 8.0f, 1.5f, 0.1f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 4)
        {
            this.ec(0, 0, 5.0f, 0f, 0f);
            this.ec(0, 0, 3.0f, 0f, 0f);
            this.ec(3, 1, 1.0f, 0f, 0f);
            this.ec(3, 4, 1.0f, 0f, 0f);
            // Calls with first argument 6 pass a fourth argument between 0.5 and 2 and a fifth
            // that is a multiple of 30 from 0 to 360, here 1.2f and 210f.
            this.ec(6, 5, 7.0f, 1.2f, 210f);
            // Every call in the file whose first argument is 4 passes exactly 1f and 0.5f as the
            // fourth and fifth arguments.
            this.ec(4, 5, 6.0f, 1f, 0.5f);
            this.ec(4, 7, 7.0f, 1f, 0.5f);
            this.ec(0, 8, 8.0f, 0f, 0f);
            this.ec(0, 8, 0f, 0f, 0f);
            this.ec(4, 9, 8.0f, 1f, 0.5f);
            this.ec(0, 9, 4.0f, 0f, 0f);
            this.ec(0, 10, 8.0f, 0f, 0f);
            this.ec(0, 10, 0f, 0f, 0f);
            this.ec(0, 11, 4.0f, 0f, 0f);
            this.ec(0, 13, 4.0f, 0f, 0f);
            this.ec(0, 15, 4.0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 5)
        {
            this.ec(0, 1, 4.0f, 0f, 0f);
            this.ec(0, 2, 8.0f, 0f, 0f);
            // In this method calls with first argument 8 pass small nonzero third arguments such
            // as 1.0f, 2.0f and 3.0f, while their fourth and fifth stay 0f.
            this.ec(8, 2, 1.0f, 0f, 0f);
            this.ec(0, 2, 0f, 0f, 0f);
            this.ec(0, 3, 4.0f, 0f, 0f);
            this.ec(8, 4, 2.0f, 0f, 0f);
            this.ec(0, 4, 1.0f, 0f, 0f);
            this.ec(3, 5, 5.0f, 0f, 0f);
            this.ec(8, 6, 3.0f, 0f, 0f);
            this.ec(0, 6, 2.0f, 0f, 0f);
            this.ec(7, 7, 8.0f, 2.4f, 0.4f);
            this.ec(0, 10, 8.0f, 0f, 0f);
            this.ec(3, 10, 4.0f, 0f, 0f);
            this.ec(0, 10, 0f, 0f, 0f);
            this.ec(0, 12, 8.0f, 0f, 0f);
            this.ec(0, 12, 0f, 0f, 0f);
            this.ec(0, 13, 4.0f, 0f, 0f);
            this.ec(0, 15, 4.0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 6)
        {
            this.ec(0, 1, 4.0f, 0f, 0f);
            this.ec(0, 3, 4.0f, 0f, 0f);
            this.ec(0, 5, 4.0f, 0f, 0f);
            this.ec(7, 7, 8.0f, 2f, 0.1f);
            this.ec(6, 7, 4.0f, 2f, 270f);
            this.ec(3, 8, 6.0f, 0f, 0f);
            this.ec(3, 9, 4.0f, 0f, 0f);
            this.ec(4, 11, 3.0f, 1f, 0.5f);
            this.ec(4, 11, 1.0f, 1f, 0.5f);
            this.ec(0, 12, 4.0f, 0f, 0f);
            this.ec(4, 13, 2.0f, 1f, 0.5f);
            this.ec(4, 13, 0f, 1f, 0.5f);
            this.ec(0, 14, 4.0f, 0f, 0f);
            this.ec(7, 15, 8.0f, 1.7f, 0.1f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 7)
        {
            this.ec(0, 1, 4.0f, 0f, 0f);
            // Two calls with first argument 6 share the second argument 3, one with 8.0f and 360f
            // and one with 0f and 180f, and a plain 0 call sits between them in call order.
            this.ec(6, 3, 8.0f, 1f, 360f);
            this.ec(0, 3, 4.0f, 0f, 0f);
            this.ec(6, 3, 0f, 1f, 180f);
            this.ec(0, 5, 4.0f, 0f, 0f);
            this.ec(4, 6, 4.0f, 1f, 0.5f);
            this.ec(0, 7, 4.0f, 0f, 0f);
            this.ec(0, 9, 4.0f, 0f, 0f);
            this.ec(0, 11, 4.0f, 0f, 0f);
            this.ec(3, 12, 7.0f, 0f, 0f);
            this.ec(0, 13, 4.0f, 0f, 0f);
            this.ec(0, 15, 8.0f, 0f, 0f);
            this.ec(0, 15, 6.0f, 0f, 0f);
            this.ec(0, 15, 4.0f, 0f, 0f);
            this.ec(4, 15, 3.0f, 1f, 0.5f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 8)
        {
            this.ec(0, 7, 3.0f, 0f, 0f);
            this.ec(0, 8, 4.0f, 0f, 0f);
            this.ec(0, 10, 5.0f, 0f, 0f);
            this.ec(0, 11, 4.0f, 0f, 0f);
            this.ec(6, 12, 8.0f, 1.1f, 60f);
            this.ec(4, 12, 3.0f, 1f, 0.5f);
            this.ec(0, 13, 3.0f, 0f, 0f);
            this.ec(0, 14, 8.0f, 0f, 0f);
            // A fifth argument of 0f also occurs with first argument 6, so 0 is a valid value for
            // it and not only the closing call's padding.
            this.ec(6, 14, 6.0f, 1f, 0f);
            this.ec(0, 14, 4.0f, 0f, 0f);
            this.ec(3, 14, 2.0f, 0f, 0f);
            this.ec(0, 15, 8.0f, 0f, 0f);
            this.ec(0, 15, 6.0f, 0f, 0f);
            this.ec(0, 15, 0f, 0f, 0f);
            // Closing call of the highest branch, again with 16 as its second argument.
            this.ec(99, 16, 5.0f, 0f, 0f);
        }
    }

    /// <summary>
    /// Waves 1 to 8 each have a branch and other values make no call. The same first arguments as
    /// the method above appear, but here every call with first argument 8 passes 0f as its third
    /// argument.
    /// </summary>
    public virtual void wc54()
    {
        if (this.wave_no == 1)
        {
            this.ec(0, 0, 7.0f, 0f, 0f);
            this.ec(0, 0, 2.0f, 0f, 0f);
            this.ec(7, 2, 8.0f, 2f, 0.3f);
            this.ec(3, 2, 4.0f, 0f, 0f);
            // Calls with first argument 8 pass all three trailing arguments as 0f throughout this
            // method, for example at second arguments 3, 6, 10 and 14 in this branch.
            this.ec(8, 3, 0f, 0f, 0f);
            this.ec(8, 6, 0f, 0f, 0f);
            this.ec(7, 7, 8.0f, 2.4f, 0.1f);
            this.ec(3, 9, 5.0f, 0f, 0f);
            this.ec(0, 10, 4.0f, 0f, 0f);
            this.ec(8, 10, 0f, 0f, 0f);
            this.ec(0, 11, 5.0f, 0f, 0f);
            this.ec(0, 11, 3.0f, 0f, 0f);
            this.ec(7, 12, 6.0f, 2.9f, 0.4f);
            this.ec(0, 12, 3.0f, 0f, 0f);
            this.ec(0, 13, 3.0f, 0f, 0f);
            this.ec(8, 14, 0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 2)
        {
            // This branch opens with a first argument of 6, with 1.4f and 180f, before any 0 call.
            this.ec(6, 1, 1.0f, 1.4f, 180f);
            this.ec(0, 2, 5.0f, 0f, 0f);
            this.ec(0, 3, 6.0f, 0f, 0f);
            this.ec(0, 3, 4.0f, 0f, 0f);
            this.ec(8, 3, 0f, 0f, 0f);
            this.ec(3, 6, 5.0f, 0f, 0f);
            this.ec(0, 6, 2.0f, 0f, 0f);
            this.ec(7, 7, 8.0f, 1.8f, 0.1f);
            this.ec(0, 7, 3.0f, 0f, 0f);
            this.ec(0, 7, 1.0f, 0f, 0f);
            this.ec(8, 7, 0f, 0f, 0f);
            this.ec(0, 11, 3.0f, 0f, 0f);
            this.ec(8, 11, 0f, 0f, 0f);
            this.ec(7, 12, 8.0f, 1.5f, 0.4f);
            this.ec(0, 13, 6.0f, 0f, 0f);
            this.ec(0, 14, 7.0f, 0f, 0f);
            this.ec(0, 14, 5.0f, 0f, 0f);
            this.ec(3, 14, 3.0f, 0f, 0f);
            this.ec(0, 15, 5.0f, 0f, 0f);
            this.ec(8, 15, 0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 3)
        {
            this.ec(6, 1, 1.0f, 1.1f, 60f);
            this.ec(0, 3, 3.0f, 0f, 0f);
            this.ec(8, 3, 0f, 0f, 0f);
            this.ec(0, 4, 2.0f, 0f, 0f);
            this.ec(0, 5, 7.0f, 0f, 0f);
            this.ec(7, 6, 8.0f, 1.6f, 0.1f);
            this.ec(8, 7, 0f, 0f, 0f);
            this.ec(6, 10, 5.0f, 1.2f, 300f);
            this.ec(7, 11, 8.0f, 1.7f, 0.1f);
            this.ec(8, 11, 0f, 0f, 0f);
            this.ec(6, 13, 3.0f, 0.5f, 240f);
            this.ec(8, 15, 0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 4)
        {
            // Both a 7 call and a 6 call use the second argument 0, so the lowest value in the 0
            // to 15 range is used by more than one kind of call.
            this.ec(7, 0, 8.0f, 2.4f, 0.4f);
            this.ec(6, 0, 1.0f, 0.8f, 60f);
            this.ec(0, 1, 3.0f, 0f, 0f);
            this.ec(3, 2, 4.0f, 0f, 0f);
            this.ec(6, 3, 7.0f, 0.6f, 180f);
            this.ec(8, 3, 0f, 0f, 0f);
            this.ec(6, 6, 4.0f, 1.1f, 60f);
            this.ec(8, 7, 0f, 0f, 0f);
            this.ec(6, 9, 1.0f, 0.7f, 240f);
            this.ec(7, 10, 8.0f, 3f, 0.3f);
            this.ec(0, 10, 5.0f, 0f, 0f);
            this.ec(8, 11, 0f, 0f, 0f);
            this.ec(6, 13, 4.0f, 1.4f, 300f);
            this.ec(4, 15, 6.0f, 1f, 0.5f);
            this.ec(8, 15, 0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 5)
        {
            // This branch is the shortest in this method, with nine calls including the closing
            // one.
            this.ec(6, 1, 3.0f, 0.5f, 330f);
            this.ec(4, 6, 7.0f, 1f, 0.5f);
            this.ec(0, 6, 4.0f, 0f, 0f);
            this.ec(7, 7, 8.0f, 2.9f, 0.2f);
            this.ec(3, 11, 4.0f, 0f, 0f);
            this.ec(7, 12, 6.0f, 1.8f, 0.2f);
            this.ec(4, 13, 5.0f, 1f, 0.5f);
            this.ec(0, 13, 2.0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 6)
        {
            this.ec(0, 2, 2.0f, 0f, 0f);
            this.ec(8, 2, 0f, 0f, 0f);
            this.ec(7, 3, 6.0f, 2.7f, 0.3f);
            this.ec(4, 4, 4.0f, 1f, 0.5f);
            this.ec(0, 5, 6.0f, 0f, 0f);
            this.ec(4, 5, 5.0f, 1f, 0.5f);
            this.ec(4, 5, 3.0f, 1f, 0.5f);
            this.ec(8, 5, 0f, 0f, 0f);
            this.ec(0, 8, 3.0f, 0f, 0f);
            this.ec(3, 9, 5.0f, 0f, 0f);
            this.ec(8, 10, 0f, 0f, 0f);
            this.ec(4, 12, 4.0f, 1f, 0.5f);
            this.ec(4, 13, 5.0f, 1f, 0.5f);
            this.ec(4, 13, 3.0f, 1f, 0.5f);
            this.ec(0, 13, 1.0f, 0f, 0f);
            this.ec(8, 13, 0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 7)
        {
            this.ec(4, 0, 6.0f, 1f, 0.5f);
            this.ec(0, 1, 2.0f, 0f, 0f);
            this.ec(8, 2, 0f, 0f, 0f);
            this.ec(0, 3, 7.0f, 0f, 0f);
            this.ec(4, 3, 2.0f, 1f, 0.5f);
            this.ec(4, 4, 3.0f, 1f, 0.5f);
            this.ec(4, 5, 8.0f, 1f, 0.5f);
            this.ec(8, 5, 0f, 0f, 0f);
            this.ec(4, 6, 7.0f, 1f, 0.5f);
            this.ec(0, 8, 1.0f, 0f, 0f);
            this.ec(0, 9, 8.0f, 0f, 0f);
            this.ec(3, 9, 4.0f, 0f, 0f);
            this.ec(8, 10, 0f, 0f, 0f);
            this.ec(6, 12, 5.0f, 1.4f, 90f);
            this.ec(0, 12, 1.0f, 0f, 0f);
            this.ec(8, 13, 0f, 0f, 0f);
            this.ec(0, 14, 8.0f, 0f, 0f);
            this.ec(0, 15, 2.0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 8)
        {
            this.ec(0, 2, 8.0f, 0f, 0f);
            this.ec(6, 2, 6.0f, 0.8f, 120f);
            this.ec(8, 2, 0f, 0f, 0f);
            this.ec(3, 3, 3.0f, 0f, 0f);
            this.ec(0, 4, 2.0f, 0f, 0f);
            this.ec(8, 5, 0f, 0f, 0f);
            this.ec(0, 6, 7.0f, 0f, 0f);
            this.ec(6, 6, 2.0f, 1f, 60f);
            this.ec(7, 8, 8.0f, 2.9f, 0.3f);
            this.ec(8, 10, 0f, 0f, 0f);
            this.ec(6, 11, 5.0f, 0.5f, 60f);
            this.ec(8, 13, 0f, 0f, 0f);
            this.ec(7, 14, 8.0f, 1.6f, 0.1f);
            this.ec(3, 14, 2.0f, 0f, 0f);
            this.ec(0, 15, 2.0f, 0f, 0f);
            // Closing call of the highest branch with 16 as its second argument; all other
            // branches here pass -1.
            this.ec(99, 16, 5.0f, 0f, 0f);
        }
    }

    /// <summary>
    /// Only this method passes 9 as a first argument, and it adds a ninth wave_no branch that the
    /// other three methods lack.
    /// </summary>
    public virtual void wc61()
    {
        // Values 1 to 9 each pick one branch. Any other value, including 0 or a negative, makes
        // no ec call.
        if (this.wave_no == 1)
        {
            this.ec(0, 0, 8.0f, 0f, 0f);
            this.ec(0, 0, 4.0f, 0f, 0f);
            this.ec(0, 0, 0f, 0f, 0f);
            this.ec(0, 3, 6.0f, 0f, 0f);
            this.ec(3, 3, 4.0f, 0f, 0f);
            this.ec(0, 3, 2.0f, 0f, 0f);
            this.ec(0, 6, 8.0f, 0f, 0f);
            this.ec(0, 6, 4.0f, 0f, 0f);
            this.ec(0, 6, 0f, 0f, 0f);
            // Calls with first argument 9 carry a signed fourth argument whose size stays between
            // 65 and 134 and a fifth between 1 and 3.5, here -65f and 2.5f.
            this.ec(9, 11, 4.0f, -65f, 2.5f);
            this.ec(0, 11, 0f, 0f, 0f);
            this.ec(0, 15, 8.0f, 0f, 0f);
            this.ec(0, 15, 7.0f, 0f, 0f);
            this.ec(3, 15, 4.0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 2)
        {
            this.ec(0, 3, 2.0f, 0f, 0f);
            this.ec(3, 5, 3.0f, 0f, 0f);
            // The fourth argument of a 9 call may be positive as well as negative; here it is 119f
            // with a fifth of 2f.
            this.ec(9, 6, 7.0f, 119f, 2f);
            this.ec(0, 6, 2.0f, 0f, 0f);
            this.ec(0, 6, 0f, 0f, 0f);
            this.ec(0, 10, 8.0f, 0f, 0f);
            this.ec(0, 13, 8.0f, 0f, 0f);
            this.ec(9, 14, 1.0f, 102f, 3.5f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 3)
        {
            this.ec(0, 0, 8.0f, 0f, 0f);
            this.ec(0, 2, 0f, 0f, 0f);
            this.ec(0, 3, 8.0f, 0f, 0f);
            this.ec(0, 5, 0f, 0f, 0f);
            this.ec(9, 6, 7.0f, -130f, 2.5f);
            this.ec(0, 8, 0f, 0f, 0f);
            this.ec(0, 11, 0f, 0f, 0f);
            this.ec(0, 12, 6.0f, 0f, 0f);
            this.ec(3, 14, 5.0f, 0f, 0f);
            this.ec(9, 14, 1.0f, 98f, 2.5f);
            this.ec(0, 15, 8.0f, 0f, 0f);
            this.ec(0, 15, 6.0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 4)
        {
            this.ec(0, 2, 3.0f, 0f, 0f);
            this.ec(0, 4, 7.0f, 0f, 0f);
            this.ec(9, 6, 7.0f, 85f, 2.5f);
            this.ec(0, 7, 3.0f, 0f, 0f);
            this.ec(0, 10, 0f, 0f, 0f);
            this.ec(0, 11, 5.0f, 0f, 0f);
            this.ec(3, 11, 2.0f, 0f, 0f);
            // The smallest fifth argument among 9 calls, 1f, occurs here with a fourth of -75f.
            this.ec(9, 14, 4.0f, -75f, 1f);
            this.ec(0, 15, 8.0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 5)
        {
            this.ec(0, 2, 1.0f, 0f, 0f);
            this.ec(0, 3, 8.0f, 0f, 0f);
            this.ec(9, 6, 4.0f, 97f, 3.5f);
            this.ec(0, 7, 0f, 0f, 0f);
            this.ec(0, 9, 5.0f, 0f, 0f);
            this.ec(0, 11, 5.0f, 0f, 0f);
            this.ec(0, 13, 8.0f, 0f, 0f);
            this.ec(3, 13, 6.0f, 0f, 0f);
            this.ec(0, 13, 5.0f, 0f, 0f);
            this.ec(0, 13, 1.0f, 0f, 0f);
            // Two 9 calls share the second argument 15 with opposite signs in the fourth argument,
            // -91f and then 115f, and third arguments 8.0f and 0f.
            this.ec(9, 15, 8.0f, -91f, 3.5f);
            this.ec(9, 15, 0f, 115f, 1.5f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 6)
        {
            this.ec(0, 2, 2.0f, 0f, 0f);
            this.ec(0, 4, 7.0f, 0f, 0f);
            this.ec(3, 4, 4.0f, 0f, 0f);
            this.ec(0, 4, 2.0f, 0f, 0f);
            this.ec(9, 6, 8.0f, -127f, 3.5f);
            this.ec(9, 6, 0f, -88f, 2.5f);
            this.ec(0, 11, 7.0f, 0f, 0f);
            this.ec(3, 11, 2.0f, 0f, 0f);
            this.ec(0, 13, 6.0f, 0f, 0f);
            this.ec(0, 13, 4.0f, 0f, 0f);
            this.ec(9, 14, 8.0f, -132f, 2.5f);
            this.ec(9, 14, 0f, 93f, 2.5f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 7)
        {
            this.ec(0, 0, 8.0f, 0f, 0f);
            this.ec(0, 0, 0f, 0f, 0f);
            this.ec(0, 2, 7.0f, 0f, 0f);
            this.ec(0, 2, 1.0f, 0f, 0f);
            this.ec(9, 5, 4.0f, -84f, 3.5f);
            this.ec(9, 12, 6.0f, -126f, 2.5f);
            this.ec(3, 12, 3.0f, 0f, 0f);
            this.ec(9, 12, 0f, 102f, 3f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 8)
        {
            this.ec(0, 1, 8.0f, 0f, 0f);
            this.ec(0, 1, 2.0f, 0f, 0f);
            this.ec(0, 1, 0f, 0f, 0f);
            // Two 9 calls at the same second argument 5 both carry negative fourth arguments,
            // -130f and -134f, so consecutive 9 calls need not alternate sign.
            this.ec(9, 5, 8.0f, -130f, 2.5f);
            this.ec(9, 5, 2.0f, -134f, 1.5f);
            this.ec(0, 5, 0f, 0f, 0f);
            this.ec(0, 7, 7.0f, 0f, 0f);
            this.ec(0, 9, 2.0f, 0f, 0f);
            this.ec(9, 13, 5.0f, 111f, 1.5f);
            this.ec(0, 13, 2.0f, 0f, 0f);
            // A 0 call with the same second argument 13 sits between the two 9 calls, keeping the
            // source order of mixed kinds within one second argument.
            this.ec(9, 13, 0f, -133f, 2.5f);
            this.ec(0, 15, 4.0f, 0f, 0f);
            this.ec(99, -1, 5.0f, 0f, 0f);
        }
        else if (this.wave_no == 9)
        {
            this.ec(0, 1, 6.0f, 0f, 0f);
            this.ec(3, 2, 2.0f, 0f, 0f);
            this.ec(0, 3, 5.0f, 0f, 0f);
            this.ec(9, 6, 7.0f, -82f, 3.5f);
            this.ec(9, 6, 1.0f, 85f, 3.5f);
            this.ec(0, 9, 8.0f, 0f, 0f);
            this.ec(0, 11, 1.0f, 0f, 0f);
            this.ec(9, 12, 4.0f, -102f, 3.5f);
            this.ec(0, 14, 7.0f, 0f, 0f);
            this.ec(0, 15, 1.0f, 0f, 0f);
            // As the highest branch in this method, wave 9 passes 16 instead of -1 to the closing
            // 99 call.
            this.ec(99, 16, 5.0f, 0f, 0f);
        }
    }
}

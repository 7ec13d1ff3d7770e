public partial class game_master : UnityEngine.MonoBehaviour {
    /// <summary>
    /// wc23 runs exactly one branch of its if/else chain, chosen by the current wave_no, and makes
    /// that branch's ec calls in the order written. A wave_no outside 1 to 5 matches no branch, so
    /// the method returns having made no calls. Nothing here records that a branch has run, so
    /// calling it twice with the same wave_no repeats every call of that branch.
    /// </summary>
    public void wc23() {
        if (wave_no == 1) {
            // Wave 1 issues twelve calls: eight with first argument 0, one with 4, two with 3, and
            // a closing call with 99. Calls whose first argument is 0 or 3 pass zero for both
            // trailing arguments throughout this file.
            ec(0, 0, 0, 0, 0);
            ec(0, 2, 0, 0, 0);
            ec(0, 4, 0, 0, 0);
            ec(0, 5, 1, 0, 0);
            ec(0, 9, 0, 0, 0);
            ec(0, 10, 1, 0, 0);
            ec(0, 11, 8, 0, 0);
            ec(0, 12, 7, 0, 0);
            // Calls with first argument 4 are the only ones so far that pass nonzero fourth and
            // fifth arguments, here 1 and 0.3f.
            ec(4, 11, 5, 1, 0.3f);
            ec(3, 6, 4, 0, 0);
            ec(3, 13, 4, 0, 0);
            // Every branch in this file ends with a call whose first argument is 99 and third
            // argument is 5. Its second argument is -1, except in the last wave each method
            // handles, where it is 16.
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 2) {
            ec(0, 1, 7, 0, 0);
            ec(0, 2, 7, 0, 0);
            ec(0, 5, 1, 0, 0);
            ec(0, 6, 1, 0, 0);
            ec(0, 13, 4, 0, 0);
            ec(0, 14, 4, 0, 0);
            // The third argument here is the float 1.5f, while the integer literals used elsewhere
            // convert implicitly, so ec takes a float in that position.
            ec(4, 9, 1.5f, 1, 0.3f);
            ec(4, 14, 6, 1, 0.3f);
            ec(3, 3, 4, 0, 0);
            ec(3, 10, 4, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 3) {
            ec(0, 3, 6, 0, 0);
            ec(0, 4, 7, 0, 0);
            // A second argument may repeat within a wave: 4 appears here with third arguments 7
            // and 5, and 12 does the same two lines later. The calls are made one after another
            // with no check for repeats.
            ec(0, 4, 5, 0, 0);
            ec(0, 11, 6, 0, 0);
            ec(0, 12, 7, 0, 0);
            ec(0, 12, 5, 0, 0);
            ec(4, 6, 5, 1, 0.3f);
            ec(3, 3, 3, 0, 0);
            ec(3, 6, 6, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 4) {
            ec(0, 3, 1, 0, 0);
            ec(0, 4, 2, 0, 0);
            ec(0, 4, 0, 0, 0);
            ec(0, 11, 1, 0, 0);
            ec(0, 11, 2, 0, 0);
            ec(0, 11, 0, 0, 0);
            ec(4, 6, 5, 1, 0.3f);
            ec(4, 15, 5, 1, 0.3f);
            ec(3, 6, 1, 0, 0);
            ec(3, 11, 5, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 5) {
            // Wave 5 is the last branch of wc23, with twelve calls before the closing one.
            ec(0, 2, 4, 0, 0);
            ec(0, 3, 5, 0, 0);
            ec(0, 4, 4, 0, 0);
            ec(0, 5, 5, 0, 0);
            ec(0, 10, 1, 0, 0);
            ec(0, 11, 2, 0, 0);
            ec(0, 12, 1, 0, 0);
            ec(0, 13, 2, 0, 0);
            ec(4, 9, 4, 1, 0.3f);
            ec(4, 14, 1, 1, 0.3f);
            ec(3, 6, 6, 0, 0);
            ec(3, 14, 3, 0, 0);
            // The second argument is 16 rather than -1 because this is the highest wave_no this
            // method handles.
            ec(99, 16, 5, 0, 0);
        }
    }
    /// <summary>
    /// wc24 uses the same layout as wc23 for waves 1 to 5: one branch per wave_no, calls in written
    /// order, and no calls for any other value.
    /// </summary>
    public void wc24() {
        if (wave_no == 1) {
            ec(0, 1, 0, 0, 0);
            ec(0, 3, 6, 0, 0);
            ec(0, 8, 1, 0, 0);
            ec(0, 9, 7, 0, 0);
            ec(0, 12, 1, 0, 0);
            ec(0, 13, 7, 0, 0);
            // The fourth argument varies among first-argument-4 calls: 0.8f here, and 0.6f and
            // 1.3f in later waves, against 1 in most other calls.
            ec(4, 14, 2, 0.8f, 0.3f);
            ec(3, 6, 4, 0, 0);
            ec(3, 11, 3, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 2) {
            ec(0, 2, 7, 0, 0);
            ec(0, 2, 2, 0, 0);
            ec(0, 6, 2, 0, 0);
            ec(0, 6, 7, 0, 0);
            // This first-argument-4 call sits between first-argument-0 calls instead of after
            // them. Branches do not group calls by first argument, so the written order is the
            // order in which ec receives them.
            ec(4, 6, 5, 1, 0.3f);
            ec(0, 11, 4, 0, 0);
            ec(0, 12, 5, 0, 0);
            ec(0, 12, 3, 0, 0);
            ec(0, 15, 8, 0, 0);
            ec(4, 15, 2, 0.6f, 0.3f);
            ec(3, 2, 6, 0, 0);
            // The third argument 3.5f on a first-argument-3 call is one of only two fractional
            // values among such calls. The other is 4.5f in wc34.
            ec(3, 6, 3.5f, 0, 0);
            ec(3, 14, 4, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 3) {
            ec(0, 1, 0, 0, 0);
            ec(0, 3, 6, 0, 0);
            ec(0, 4, 8, 0, 0);
            ec(0, 11, 6, 0, 0);
            ec(0, 12, 7, 0, 0);
            ec(0, 12, 5, 0, 0);
            ec(4, 14, 5, 1.3f, 0.3f);
            ec(3, 3, 1, 0, 0);
            ec(3, 11, 3, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 4) {
            // Wave 4 makes eleven first-argument-0 calls and none with first argument 4 or 5, only
            // two with 3 before the closing 99 call.
            ec(0, 1, 8, 0, 0);
            ec(0, 2, 7, 0, 0);
            ec(0, 3, 6, 0, 0);
            ec(0, 5, 0, 0, 0);
            ec(0, 6, 1, 0, 0);
            ec(0, 7, 2, 0, 0);
            ec(0, 8, 3, 0, 0);
            ec(0, 9, 8, 0, 0);
            ec(0, 10, 7, 0, 0);
            ec(0, 11, 6, 0, 0);
            ec(0, 15, 0, 0, 0);
            ec(3, 3, 2, 0, 0);
            ec(3, 11, 2, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 5) {
            ec(0, 0, 1, 0, 0);
            ec(0, 1, 2, 0, 0);
            ec(0, 2, 3, 0, 0);
            ec(0, 5, 8, 0, 0);
            ec(0, 6, 7, 0, 0);
            ec(0, 7, 6, 0, 0);
            ec(0, 11, 0, 0, 0);
            ec(0, 12, 1, 0, 0);
            ec(0, 13, 2, 0, 0);
            ec(0, 14, 3, 0, 0);
            ec(4, 0, 5, 1, 0.3f);
            ec(4, 15, 5, 1, 0.3f);
            ec(3, 7, 2, 0, 0);
            ec(99, 16, 5, 0, 0);
        }
    }
    /// <summary>
    /// wc31 handles six waves, 1 to 6, and is the first method in this file whose calls use first
    /// argument 5. Any other wave_no makes no calls.
    /// </summary>
    public void wc31() {
        if (wave_no == 1) {
            ec(0, 3, 8, 0, 0);
            ec(0, 10, 0, 0, 0);
            ec(4, 10, 6, 1, 0.5f);
            ec(4, 14, 2, 1, 0.3f);
            // Calls with first argument 5 pass a negative third argument, here -1. Their fifth
            // argument is always 3 or more, here 5, while first-argument-4 calls never exceed
            // 0.75f there. Second arguments stay within 0 to 15 as in the other calls.
            ec(5, 14, -1, 3, 5);
            ec(3, 4, 3, 0, 0);
            ec(3, 13, 4, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 2) {
            ec(0, 1, 8, 0, 0);
            ec(0, 11, 0, 0, 0);
            ec(4, 4, 4, 1, 0.5f);
            ec(4, 13, 2, 1, 0.3f);
            ec(5, 7, -1, 1, 6);
            ec(3, 5, 2, 0, 0);
            ec(3, 11, 4, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 3) {
            ec(0, 8, 1, 0, 0);
            ec(0, 8, 7, 0, 0);
            ec(4, 3, 4, 1, 0.5f);
            ec(4, 13, 6, 1, 0.75f);
            ec(5, 7, -1, 1, 6);
            ec(3, 9, 4, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 4) {
            ec(0, 4, 6, 0, 0);
            ec(0, 6, 1, 0, 0);
            ec(4, 6, 3, 1, 0.5f);
            ec(4, 13, 2, 1, 0.5f);
            ec(5, 14, -1, 1, 6);
            ec(3, 3, 3, 0, 0);
            ec(3, 10, 6, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 5) {
            ec(0, 1, 2, 0, 0);
            ec(0, 4, 4, 0, 0);
            ec(0, 10, 2, 0, 0);
            ec(0, 13, 4, 0, 0);
            ec(4, 2, 6, 1, 0.5f);
            ec(4, 12, 6, 1, 0.75f);
            ec(5, 14, -1, 1, 6);
            ec(3, 8, 4, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 6) {
            // Wave 6 has no first-argument-4 calls but has two first-argument-5 calls. These are
            // the only ones in wc31 with fractional third arguments, -1.5f and -1.2f.
            ec(0, 4, 3, 0, 0);
            ec(0, 10, 5, 0, 0);
            ec(0, 13, 3, 0, 0);
            ec(5, 6, -1.5f, 1, 6);
            ec(5, 14, -1.2f, 1, 6.5f);
            ec(3, 4, 5, 0, 0);
            ec(3, 13, 2, 0, 0);
            // This is the closing call with 16, because wave 6 is the highest wave_no wc31
            // handles.
            ec(99, 16, 5, 0, 0);
        }
    }
    /// <summary>
    /// wc32 handles waves 1 to 6, with one branch per wave_no and calls made in written order.
    /// </summary>
    public void wc32() {
        if (wave_no == 1) {
            // Wave 1 makes three groups of three calls that share a second argument: 1 with third
            // arguments 0, 2 and 4; 9 with 8, 6 and 4; and 14 with 4, 2 and 0.
            ec(0, 1, 0, 0, 0);
            ec(0, 1, 2, 0, 0);
            ec(0, 1, 4, 0, 0);
            ec(0, 9, 8, 0, 0);
            ec(0, 9, 6, 0, 0);
            ec(0, 9, 4, 0, 0);
            ec(0, 14, 4, 0, 0);
            ec(0, 14, 2, 0, 0);
            ec(0, 14, 0, 0, 0);
            ec(4, 14, 5, 1, 0.5f);
            ec(3, 6, 4, 0, 0);
            ec(3, 12, 5, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 2) {
            ec(0, 0, 0, 0, 0);
            ec(0, 2, 1, 0, 0);
            ec(0, 4, 2, 0, 0);
            ec(0, 8, 8, 0, 0);
            ec(0, 10, 7, 0, 0);
            ec(0, 12, 6, 0, 0);
            // Here the first-argument-5 call comes before the first-argument-4 call, the reverse
            // of the order used throughout wc31.
            ec(5, 6, -1, 2, 6);
            ec(4, 12, 2, 1, 0.5f);
            ec(3, 12, 3, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 3) {
            // Wave 3 is the longest branch in this file at nineteen calls, fifteen of them with
            // first argument 0. Their second arguments run 2 to 11 and then restart at 3.
            ec(0, 2, 8, 0, 0);
            ec(0, 3, 7, 0, 0);
            ec(0, 6, 8, 0, 0);
            ec(0, 7, 7, 0, 0);
            ec(0, 8, 6, 0, 0);
            ec(0, 10, 8, 0, 0);
            ec(0, 11, 7, 0, 0);
            ec(0, 3, 2, 0, 0);
            ec(0, 4, 1, 0, 0);
            ec(0, 5, 0, 0, 0);
            ec(0, 8, 1, 0, 0);
            ec(0, 9, 0, 0, 0);
            ec(0, 11, 2, 0, 0);
            ec(0, 12, 1, 0, 0);
            ec(0, 13, 0, 0, 0);
            ec(4, 11, 6, 1, 0.5f);
            ec(3, 6, 2, 0, 0);
            ec(3, 10, 6, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 4) {
            ec(0, 1, 4, 0, 0);
            ec(0, 3, 4, 0, 0);
            ec(0, 5, 4, 0, 0);
            ec(0, 10, 7, 0, 0);
            ec(0, 12, 7, 0, 0);
            ec(0, 14, 7, 0, 0);
            ec(0, 9, 1, 0, 0);
            ec(0, 11, 1, 0, 0);
            ec(0, 13, 1, 0, 0);
            // The fourth argument drops to 0.5f here, while the next first-argument-4 call uses 1.
            // Across the file, fourth arguments for first argument 4 range from 0.5f to 2.5f.
            ec(4, 1, 1, 0.5f, 0.5f);
            ec(4, 11, 4, 1, 0.5f);
            ec(5, 14, -1, 2.25f, 7);
            ec(3, 2, 1, 0, 0);
            ec(3, 12, 4, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 5) {
            ec(0, 0, 6, 0, 0);
            ec(0, 1, 4, 0, 0);
            ec(0, 3, 4, 0, 0);
            ec(0, 5, 4, 0, 0);
            ec(0, 10, 7, 0, 0);
            ec(0, 12, 7, 0, 0);
            ec(0, 14, 7, 0, 0);
            ec(0, 9, 1, 0, 0);
            ec(0, 11, 1, 0, 0);
            ec(0, 13, 1, 0, 0);
            ec(4, 9, 6, 0.75f, 0.5f);
            ec(5, 12, -1, 1, 5.5f);
            ec(3, 8, 6, 0, 0);
            ec(3, 12, 4, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 6) {
            ec(0, 2, 6, 0, 0);
            ec(0, 4, 5, 0, 0);
            ec(0, 10, 6, 0, 0);
            ec(0, 12, 5, 0, 0);
            ec(4, 5, 3, 1, 0.3f);
            ec(4, 13, 2, 1, 0.5f);
            ec(5, 5, -1, 1.25f, 6);
            ec(3, 9, 2, 0, 0);
            ec(99, 16, 5, 0, 0);
        }
    }
    /// <summary>
    /// wc33 handles waves 1 to 6. Its wave 1 makes eight first-argument-4 calls and no
    /// first-argument-0 calls at all.
    /// </summary>
    public void wc33() {
        if (wave_no == 1) {
            ec(4, 0, 4, 1, 0.5f);
            ec(4, 2, 2, 1, 0.5f);
            ec(4, 4, 0, 1, 0.5f);
            ec(4, 10, 3, 1, 0.5f);
            ec(4, 12, 2, 1, 0.4f);
            ec(4, 14, 1, 1, 0.5f);
            ec(4, 12, 8, 1, 0.4f);
            ec(4, 14, 7, 1, 0.5f);
            ec(5, 14, -1, 2, 6);
            ec(3, 6, 4, 0, 0);
            ec(3, 10, 5, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 2) {
            ec(4, 0, 6, 1, 0.5f);
            ec(4, 2, 1, 1, 0.5f);
            ec(4, 6, 7, 1, 0.5f);
            ec(4, 7, 1, 1, 0.3f);
            ec(4, 9, 6, 1, 0.3f);
            ec(4, 11, 2, 1, 0.5f);
            ec(0, 2, 8, 0, 0);
            ec(0, 11, 0, 0, 0);
            ec(0, 13, 8, 0, 0);
            ec(5, 10, -1, 2, 6);
            ec(3, 2, 3, 0, 0);
            ec(3, 8, 6, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 3) {
            ec(4, 1, 7, 1, 0.5f);
            ec(4, 3, 1, 1, 0.5f);
            ec(4, 9, 6, 1, 0.5f);
            // This is the only first-argument-4 call in wc33 with a fourth argument of 2 rather
            // than 1.
            ec(4, 10, 2, 2, 0.3f);
            ec(4, 12, 6, 1, 0.4f);
            ec(4, 12, 1, 1, 0.5f);
            ec(0, 13, 0, 0, 0);
            ec(5, 14, -1, 1.5f, 8);
            ec(3, 3, 2, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 4) {
            // Wave 4 makes ten first-argument-4 calls. Their fifth arguments run from 0.2f to
            // 0.75f, the full range used for that argument by first-argument-4 calls in this file.
            ec(4, 2, 3, 1, 0.2f);
            ec(4, 2, 1, 1, 0.75f);
            ec(4, 6, 8, 1, 0.3f);
            ec(4, 6, 6, 1, 0.5f);
            ec(4, 6, 4, 1, 0.4f);
            ec(4, 11, 3, 1, 0.4f);
            ec(4, 11, 1, 1, 0.75f);
            ec(4, 15, 8, 1, 0.5f);
            ec(4, 15, 6, 1, 0.3f);
            ec(4, 15, 4, 1, 0.5f);
            ec(0, 5, 0, 0, 0);
            ec(0, 14, 0, 0, 0);
            ec(5, 14, -1, 2.25f, 7);
            ec(3, 4, 6, 0, 0);
            ec(3, 13, 1, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 5) {
            ec(4, 9, 6, 1, 0.5f);
            ec(4, 12, 2, 1, 0.5f);
            ec(0, 2, 7, 0, 0);
            ec(0, 4, 5, 0, 0);
            ec(0, 6, 3, 0, 0);
            ec(0, 8, 1, 0, 0);
            ec(0, 9, 8, 0, 0);
            ec(0, 12, 6, 0, 0);
            ec(0, 15, 4, 0, 0);
            ec(5, 14, -1, 2.25f, 8);
            ec(3, 8, 4, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 6) {
            ec(4, 1, 6, 1, 0.5f);
            ec(4, 4, 5, 1, 0.5f);
            ec(4, 12, 1, 1, 0.5f);
            ec(0, 2, 2, 0, 0);
            ec(0, 5, 0, 0, 0);
            ec(5, 14, -1, 1.25f, 9);
            ec(3, 4, 1, 0, 0);
            ec(3, 11, 4, 0, 0);
            ec(99, 16, 5, 0, 0);
        }
    }
    /// <summary>
    /// wc34 handles waves 1 to 6 with the same branch-per-wave_no layout. Waves 4, 5 and 6 each
    /// make twelve first-argument-0 calls.
    /// </summary>
    public void wc34() {
        if (wave_no == 1) {
            ec(0, 1, 0, 0, 0);
            ec(0, 1, 2, 0, 0);
            ec(0, 1, 4, 0, 0);
            ec(0, 8, 4, 0, 0);
            ec(0, 8, 2, 0, 0);
            ec(0, 8, 0, 0, 0);
            ec(0, 12, 4, 0, 0);
            ec(0, 12, 2, 0, 0);
            ec(0, 12, 0, 0, 0);
            ec(5, 14, -1, 2, 7);
            ec(4, 14, 4, 1, 0.5f);
            ec(3, 6, 6, 0, 0);
            ec(3, 10, 4.5f, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 2) {
            ec(0, 1, 8, 0, 0);
            ec(0, 1, 6, 0, 0);
            ec(0, 1, 4, 0, 0);
            ec(0, 7, 8, 0, 0);
            ec(0, 7, 4, 0, 0);
            ec(0, 7, 2, 0, 0);
            ec(0, 7, 0, 0, 0);
            ec(0, 14, 8, 0, 0);
            ec(0, 14, 6, 0, 0);
            ec(5, 10, -1, 2, 6.5f);
            ec(4, 6, 7, 2.5f, 0.5f);
            ec(4, 15, 1, 1, 0.25f);
            ec(3, 4, 3, 0, 0);
            ec(3, 11, 6, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 3) {
            ec(0, 2, 4, 0, 0);
            ec(0, 4, 5, 0, 0);
            ec(0, 5, 0, 0, 0);
            ec(0, 6, 1, 0, 0);
            ec(0, 7, 2, 0, 0);
            ec(0, 8, 3, 0, 0);
            ec(0, 9, 8, 0, 0);
            ec(0, 10, 7, 0, 0);
            ec(0, 11, 6, 0, 0);
            ec(0, 12, 5, 0, 0);
            ec(4, 13, 2, 1.5f, 0.5f);
            // Wave 3 is the only wave in wc34 with two first-argument-5 calls, and their fourth
            // arguments differ: 1.5f and 0.5f.
            ec(5, 2, -1, 1.5f, 5.5f);
            ec(5, 11, -1, 0.5f, 6);
            ec(3, 2, 2, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 4) {
            ec(0, 1, 4, 0, 0);
            ec(0, 1, 6, 0, 0);
            ec(0, 1, 8, 0, 0);
            ec(0, 6, 8, 0, 0);
            ec(0, 6, 4, 0, 0);
            ec(0, 6, 2, 0, 0);
            ec(0, 6, 0, 0, 0);
            ec(0, 9, 0, 0, 0);
            ec(0, 9, 2, 0, 0);
            ec(0, 12, 0, 0, 0);
            ec(0, 12, 2, 0, 0);
            ec(0, 12, 4, 0, 0);
            ec(4, 4, 3, 0.5f, 0.5f);
            ec(4, 14, 3, 1, 0.5f);
            ec(5, 2, -1, 1, 7);
            ec(3, 6, 6, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 5) {
            ec(0, 1, 8, 0, 0);
            ec(0, 1, 6, 0, 0);
            ec(0, 1, 4, 0, 0);
            ec(0, 6, 0, 0, 0);
            ec(0, 6, 2, 0, 0);
            // Groups that share a second argument do not always step by 2: here 6 pairs with third
            // arguments 0, 2 and 3.
            ec(0, 6, 3, 0, 0);
            ec(0, 9, 0, 0, 0);
            ec(0, 9, 2, 0, 0);
            ec(0, 12, 0, 0, 0);
            ec(0, 12, 2, 0, 0);
            ec(0, 12, 6, 0, 0);
            ec(0, 13, 8, 0, 0);
            ec(4, 8, 4, 1.25f, 0.3f);
            ec(4, 14, 4, 1, 0.5f);
            ec(5, 5, -1, 1, 5.5f);
            ec(3, 0, 2, 0, 0);
            ec(3, 11, 3, 0, 0);
            ec(99, -1, 5, 0, 0);
        } else if (wave_no == 6) {
            ec(0, 1, 7, 0, 0);
            ec(0, 1, 3, 0, 0);
            ec(0, 3, 6, 0, 0);
            ec(0, 3, 2, 0, 0);
            ec(0, 5, 5, 0, 0);
            ec(0, 5, 1, 0, 0);
            ec(0, 9, 6, 0, 0);
            ec(0, 9, 2, 0, 0);
            ec(0, 11, 5, 0, 0);
            ec(0, 11, 1, 0, 0);
            ec(0, 13, 4, 0, 0);
            ec(0, 13, 0, 0, 0);
            ec(4, 15, 1, 2, 0.3f);
            // This first-argument-5 call has a fifth argument of 3, the lowest of any
            // first-argument-5 call in the file, where the rest range from 5 to 9.
            ec(5, 4, -1, 1.25f, 3);
            ec(3, 7, 2, 0, 0);
            ec(3, 15, 3, 0, 0);
            // This is the closing call with 16, because wave 6 is the highest wave_no wc34
            // handles.
            ec(99, 16, 5, 0, 0);
        }
    }
}

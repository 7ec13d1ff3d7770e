/*
 * Holds five wave tables, wc41 to wc44 and wc51, each a virtual method that switches on the shared
 * wave_no field and makes a fixed run of ec calls with five literal arguments for the matching
 * case. The methods keep no state of their own and return nothing, so every effect they have comes
 * from those ec calls, made in the order written. wave_no must be set before one of them is
 * called. A value with no case (anything but 1 to 7, or 1 to 8 in wc51) matches nothing and leads
 * to no call at all. Every case ends with an ec call whose first argument is 99.
 */
using UnityEngine;

public partial class game_master : MonoBehaviour {

    /// <summary>
    /// Covers wave_no 1 to 7, and a derived class can override the whole table because the method
    /// is virtual. The arguments follow a pattern kept across all five tables. A first argument of
    /// 0 or 3 has zeros in the last two places. A first argument of 4 has fourth and fifth values
    /// between 0.5 and 1. A first argument of 5 has -1 third. A first argument of 6 has a fifth
    /// value from 0 to 360.
    /// </summary>
    public virtual void wc41 () { 
        // wave_no is only read here, never changed, so calling the method twice with the same
        // wave_no repeats the same calls.
        switch (wave_no) {
        case 1:
            ec(0, 0, 0, 0, 0);
            ec(0, 2, 0, 0, 0);
            ec(0, 4, 0, 0, 0);
            ec(0, 5, 1, 0, 0);
            ec(0, 8, 8, 0, 0);
            ec(0, 10, 8, 0, 0);
            ec(0, 12, 8, 0, 0);
            ec(0, 13, 7, 0, 0);
            // The fifth argument is an int literal here but 0.5f in first-argument-4 calls, so
            // ec's fifth parameter is floating-point and 180 is converted implicitly.
            ec(6, 7, 2, 1.5f, 180);
            ec(3, 12, 4, 0, 0);
            // The closing call has first argument 99 and second argument -1 in every case except
            // the last case of each method, which passes 16 there instead.
            ec(99, -1, 5, 0, 0);
            break;
        case 2:
            ec(0,0,0,0,0);
            ec(0,2,0,0,0);
            ec(0,4,0,0,0);
            ec(0,5,1,0,0);
            ec(0,10,8,0,0);
            ec(0,13,8,0,0);
            // Second arguments in a case are not always written in rising order (10, 13, then 9
            // here), and nothing sorts them, so the calls run exactly as listed.
            ec(0,9,0,0,0);
            ec(0,12,2,0,0);
            ec(0,15,0,0,0);
            ec(6,7,2,1.5f,180);

            ec(99,-1,5,0,0);
            break;
        case 3:
            ec(0,0,7,0,0);
            ec(0,3,8,0,0);
            ec(0,6,8,0,0);
            ec(0,2,2,0,0);
            ec(0,5,0,0,0);
            ec(0,10,4,0,0);
            ec(0,11,5,0,0);
            ec(0,12,4,0,0);
            ec(0,13,5,0,0);

            // First-argument-5 calls always put -1 third. Across all tables their fourth value
            // runs from 0.5 to 2.5, with one call using 4, and their fifth from 4 to 9.
            ec(5,4,-1,0.5f,9);
            ec(5,14,-1,0.5f,4);
            ec(6,7,2,1.5f,180);

            ec(3,0,3,0,0);
            ec(3,14,6,0,0);

            ec(99,-1,5,0,0);
            break;
        case 4:
            ec(0,2,1,0,0);
            ec(0,3,2,0,0);
            ec(0,4,1,0,0);
            ec(0,5,2,0,0);
            ec(0,12,2,0,0);
            ec(0,12,5,0,0);

            // First-argument-4 calls here pair 1 in fourth place with 0.5 in fifth, the most
            // common pairing in these tables.
            ec(4,1,4,1,0.5f);
            ec(4,6,1,1,0.5f);
            ec(6,15,4,1.25f,0);

            ec(3,6,3,0,0);
            ec(99,-1,5,0,0);
            break;
        case 5: 
            ec(0,5,8,0,0);
            ec(0,6,7,0,0);
            ec(0,7,6,0,0);
            ec(0,5,0,0,0);
            ec(0,6,1,0,0);
            ec(0,7,2,0,0);

            ec(4,2,7,1,0.5f);
            ec(4,9,7,1,1);
            ec(4,9,1,1,1);

            // The two calls share their first two arguments and differ in the third and fifth (6
            // and 45, then 2 and 135). Both are made.
            ec(6,11,6,1,45);
            ec(6,11,2,1,135);

            ec(3,1,6,0,0);
            ec(3,9,4,0,0);

            ec(99,-1,5,0,0);
            break;
        case 6: 
            ec(0,3,8,0,0);
            ec(0,3,0,0,0);
            ec(0,6,8,0,0);
            ec(0,6,0,0,0);
            ec(0,12,2,0,0);
            ec(0,10,6,0,0);

            ec(4,12,4,1,0.5f);
            ec(4,15,3,1,0.5f);
            ec(5,14,-1,2.5f,8);

            ec(6,6,6,1,45);
            ec(6,6,2,1,135);
            ec(6,12,6,1.4f,60);

            ec(3,3,4,0,0);
            ec(3,13,1,0,0);

            ec(99,-1,5,0,0);
            break;
        case 7: 
            ec(0,2,7,0,0);
            ec(0,10,6,0,0);
            ec(0,12,2,0,0);

            ec(4,6,5,1,0.5f);
            ec(4,15,8,1,0.5f);
            ec(4,13,6,1,0.5f);
            ec(4,12,1,1,0.5f);

            ec(5,6,-1,1.25f,5);
            ec(5,14,-1,1.25f,4);

            ec(6,3,4,1,15);
            ec(6,11,5,1,320);

            ec(3,4,2,0,0);
            ec(3,13,2,0,0);

            // In the last case the closing call passes 16 second. That is one more than 15, the
            // highest second argument any other call uses.
            ec(99,16,5,0,0);
            break;
        }



    }

    /// <summary>
    /// Second table, same layout as wc41: cases 1 to 7, calls mostly grouped by first argument, and
    /// a closing 99 call in each case.
    /// </summary>
    public virtual void wc42 () { 
        switch (wave_no) {
        case 1:
            ec(0, 0, 7, 0, 0);
            ec (0,0,1,0,0);
            ec (0,6,6,0,0);
            ec (0,6,1,0,0);
            ec (0,8,6,0,0);
            ec (0,8,1,0,0);
            ec (0,12,3,0,0);
            ec (0,14,7,0,0);
            
            // Three first-argument-6 calls have fourth value 2. The first passes 180 fifth, the
            // other two pass 0.
            ec (6,4,7,2,180);
            ec (6,4,1,2,0);
            ec (6,12,1,2,0);
            
            ec (3,10,2,0,0);
            
            ec (99,-1,5,0,0);
            break;
        case 2:
            ec (0,2,0,0,0);
            ec (0,4,0,0,0);
            ec (0,6,0,0,0);
            
            ec (0,10,8,0,0);
            ec (0,12,8,0,0);
            ec (0,14,8,0,0);
            
            // The third argument 10 is the largest in any of these tables. Everywhere else it runs
            // from -1 to 8.
            ec (4,5,10,1,0.5f);
            ec(5,14,-1,2,6);
            
            ec (6,4,8,1,180);
            ec (6,11,1,1,0);

            ec (3,2,4,0,0);
            ec (3,11,4,0,0);

            ec(99,-1,5,0,0);
            break;
        case 3:
            ec(0,4,3,0,0);
            ec(0,13,5,0,0);
            
            ec (4,11,5,1,0.75f);
            ec (5,14,-1,1.5f,8);
            
            ec (6,4,6,1,45);
            ec (6,13,4,2.5f,345);
            
            ec(3,4,1,0,0);
            ec (3,13,4,0,0);
            
            ec(99,-1,5,0,0);
            break;
        case 4:
            ec(0,3,3,0,0);
            ec(0,13,6,0,0);
            
            ec (4,12,2,1,0.5f);
            
            ec (6,6,7,1,0);
            ec (6,9,4,1,135);
            
            ec(3,3,5,0,0);
            
            ec(99,-1,5,0,0);
            break;
        case 5:
            ec(0,1,2,0,0);
            ec(0,5,8,0,0);
            ec(0,10,5,0,0);
            
            ec (4,14,4,1,0.5f);
            ec (5,14,-1,2.5f,8);
            
            ec (6,3,4,1,0);
            ec (6,6,1,1,270);
            ec (6,14,3,1.4f,60);
            
            
            ec(3,5,3,0,0);
            ec (3,12,6,0,0);
            
            ec (99,-1,5,0,0);
            break;
        case 6:
            ec (0,4,3,0,0);
            ec (0,13,7,0,0);
            
            // This call swaps the usual pairing for first argument 4, passing 0.5 fourth and 1
            // fifth instead of 1 and 0.5.
            ec (4,11,6,0.5f,1);
            ec (5,14,-1,1,8);
            
            ec (6,3,3,1,45);
            ec (6,12,2,1,180);
            
            ec (3,4,6,0,0);
            
            ec (99,-1,5,0,0);
            break;
        case 7:
            ec (0,5,2,0,0);
            ec (0,13,5,0,0);
            
            ec (4,11,7,1,0.75f);
            ec (5,14,-1,1.75f,8);
            
            ec (6,1,4,2,90);
            ec (6,11,2,1.5f,135);
            
            ec (3,7,5,0,0);
            // This is the last case, so its closing call takes 16 second rather than -1.
            ec(99,16,5,0,0);
            break;
        }
        
        
        
    }
    /// <summary>
    /// Third table, cases 1 to 7. Unlike wc41 and wc42, calls with different first arguments are
    /// interleaved, mostly in rising order of the second argument. Case 2 breaks that order, going
    /// from 11 back to 8.
    /// </summary>
    public virtual void wc43 () { 
        switch (wave_no) {
        case 1:
            // Fourth values below 1, such as 0.6 and 0.7, first appear for first argument 6 in
            // this table. wc41 and wc42 use 1 to 2.5.
            ec (6,1,7,0.6f,240);
            ec (6,1,1,0.7f,270);
            ec (3,3,4,0,0);
            ec (6,6,4,1.1f,330);
            
            ec (0,9,8,0,0);
            ec (0,9,0,0,0);
            ec (0,11,8,0,0);
            ec (3,11,4,0,0);
            ec (0,11,0,0,0);
            ec (0,13,8,0,0);
            ec (4,13,4,1,0.5f);
            ec (0,13,0,0,0);
            
            ec(99,-1,5,0,0);
            break;
        case 2:
            ec (4,2,7,1,0.5f);
            ec (4,2,1,1,0.5f);
            ec (0,8,0,0,0);
            ec (6,11,8,1.3f,30);
            ec (3,8,6,0,0);
            ec (6,11,4,0.5f,0);
            ec (5,12,-1,1.5f,7);
            ec (0,15,8,0,0);
            ec (99,-1,5,0,0);
            break;
        case 3:
            ec (6,3,5,1.1f,0);
            // A first-argument-6 call can take 0 third, as this one does, alongside 90 fifth.
            ec (6,3,0,0.9f,90);
            ec (0,4,8,0,0);
            ec (0,5,8,0,0);
            ec (3,7,3,0,0);
            ec (0,8,7,0,0);
            ec (0,9,7,0,0);
            ec (5,10,-1,1.7f,7);
            ec (0,12,6,0,0);
            ec (0,13,6,0,0);
            ec (99,-1,5,0,0);
            break;
        case 4:
            ec (0,0,5,0,0);
            ec (0,1,5,0,0);
            ec (3,1,2,0,0);
            ec (4,2,7,1,0.5f);
            ec (0,4,4,0,0);
            ec (0,5,4,0,0);
            // Second arguments 6 and 7 each get a first-argument-0 call with third value 0, after
            // a first-argument-4 call at 6.
            ec (4,6,6,1,0.5f);
            ec (0,6,0,0,0);
            ec (0,7,0,0,0);
            ec (6,8,8,1,180);
            ec (4,10,5,1,0.5f);
            ec (0,10,1,0,0);
            ec (0,11,1,0,0);
            ec (6,12,8,0.8f,60);
            ec (3,14,5,0,0);
            ec (0,14,2,0,0);
            ec (0,15,2,0,0);
            ec(99,-1,5,0,0);
            break;
        case 5:
            ec (6,0,8,1,270);
            ec (4,1,1,1,0.5f);
            ec (0,2,3,0,0);
            ec (0,3,3,0,0);
            ec (6,4,8,0.7f,120);
            ec (4,5,2,1,0.5f);
            ec (0,6,4,0,0);
            ec (0,7,4,0,0);
            ec (4,9,3,1,0.5f);
            ec (3,11,2,0,0);
            ec (6,13,4,1.2f,30);
            ec (5,15,-1,1.3f,6);
            ec(99,-1,5,0,0);
            break;
        case 6:
            ec (3,1,2,0,0);
            ec (4,3,6,1,0.5f);
            ec (5,3,-1,1.2f,7);
            
            ec (6,6,7,1.4f,0);
            ec (4,6,3,1,0.5f);
            ec (5,7,-1,1,7);
            
            ec (6,10,1,1.3f,330);
            ec (4,12,4,1,0.5f);
            ec (6,14,7,1,180);
            
            ec (99,-1,5,0,0);
            break;
        case 7:
            ec (4,1,2,1,0.5f);
            ec (3,2,4,0,0);
            
            ec (6,6,4,0.7f,180);
            ec (5,6,-1,2,5);
            
            ec (4,9,6,1,0.5f);
            
            ec (6,12,8,1.4f,120);
            ec (6,12,0,0.7f,270);
            ec (6,13,4,1.2f,330);
            
            ec (3,15,6,0,0);
            
            // This is the last case, so its closing call takes 16 second.
            ec(99,16,5,0,0);
            break;          
        }
        
        
        
    }
    /// <summary>
    /// Fourth table, cases 1 to 7, in the same interleaved style as wc43. First arguments 5 and 6
    /// make up a larger share of each case here, with case 1 having no first-argument-4 call.
    /// </summary>
    public virtual void wc44 () { 
        switch (wave_no) {
        case 1:
            ec (5,1,-1,1.7f,9);
            ec (6,3,6,0.9f,330);
            ec (5,4,-1,1.9f,5);
            ec (6,5,2,0.9f,60);
            ec (0,6,8,0,0);
            ec (5,7,-1,2,9);
            ec (0,8,8,0,0);
            ec (3,9,4,0,0);
            ec (6,11,8,1.5f,0);
            ec (6,11,0,0.7f,90);
            ec (6,14,6,0.8f,330);
            ec (6,14,2,1,270);
            
            
            ec (99,-1,5,0,0);
            break;
        case 2:
            ec (5,1,-1,2,8);
            ec (0,3,8,0,0);
            ec (6,3,4,1.2f,90);
            ec (5,4,-1,1.6f,7);
            ec (6,7,6,1.2f,0);
            ec (5,7,-1,1.1f,9);
            ec (6,11,8,1,330);
            ec (3,11,4,0,0);
            ec (6,11,0,0.5f,240);
            ec (4,13,7,1,0.5f);
            ec (4,13,1,1,0.5f);
            // The fifth argument 360 is the top of the 0 to 360 range seen for first argument 6.
            // Elsewhere, 0 also appears.
            ec (6,14,4,0.6f,360);
            
            ec (99,-1,5,0,0);
            break;
        case 3:
            ec (0,6,8,0,0);
            // The five calls at second argument 6 take third values 8, 6, 4, 2 and 0, stepping by
            // 2 across two first arguments.
            ec(4,6,6,1,0.5f);
            ec(4,6,4,1,0.5f);
            ec(4,6,2,1,0.5f);
            ec (0,6,0,0,0);
            
            ec (5,9,-1,1.5f,5);
            
            ec (6,12,7,0.8f,90);
            ec (6,12,1,0.6f,210);
            
            ec (99,-1,5,0,0);
            break;
        case 4:
            ec(4,1,8,1,0.5f);
            ec (4,1,6,1,0.5f);
            ec(4,1,4,1,0.5f);
            ec (0,1,0,0,0);
            ec (3,2,5,0,0);
            
            // The fourth value 4 is the only one above 2.5 among first-argument-5 calls in all
            // tables.
            ec (5,3,-1,4,9);
            ec (6,4,4,1.5f,360);
            
            ec (4,5,7,1,0.5f);
            ec (3,10,3,0,0);
            ec (6,12,5,0.9f,150);
            
            // The same stepping pattern as case 3 appears at second argument 13: third values 8,
            // 4, 2 and 0, with the first-argument-0 call placed first.
            ec (0,13,8,0,0);
            ec(4,13,4,1,0.5f);
            ec (4,13,2,1,0.5f);
            ec (4,13,0,1,0.5f);
            
            ec(99,-1,5,0,0);
            break;
        case 5:
            ec (3,3,4,0,0);
            ec (5,3,-1,1.5f,7);
            ec (0,5,8,0,0);
            ec(4,5,6,1,0.5f);
            ec (6,5,2,0.5f,0);
            ec (0,5,0,0,0);
            ec (3,12,3,0,0);
            ec (6,13,7,0.9f,180);
            ec (4,14,1,1,0.5f);
            ec (0,14,0,0,0);
            ec(99,-1,5,0,0);
            break;
        case 6:
            ec (3,2,4,0,0);
            ec (0,4,8,0,0);
            ec(4,4,6,1,0.5f);
            ec (5,4,-1,1.4f,6);
            ec (6,6,2,0.6f,60);
            ec (6,12,6,0.7f,270);
            ec (4,12,2,1,0.5f);
            ec (3,14,5,0,0);
            
            ec(99,-1,5,0,0);
            break;
        case 7:
            ec(4,2,1,1,0.5f);
            ec (0,2,0,0,0);
            ec(4,3,8,1,0.5f);
            ec (0,3,7,0,0);
            ec (3,3,3,0,0);
            ec (6,5,4,0.7f,210);
            ec (6,11,5,0.7f,210);
            ec (3,12,3,0,0);
            ec (5,12,-1,1.8f,6);
            
            ec (0,15,8,0,0);
            ec(4,15,6,1,0.5f);
            ec (4,15,1,1,0.5f);
            
            // This is the last case, so its closing call takes 16 second.
            ec(99,16,5,0,0);
            break;
        }
        
        
        
    }
    /// <summary>
    /// Covers wave_no 1 to 8, one more case than the other tables, so among these methods only wc51
    /// acts on 8. It adds calls with first argument 7, which always pass 8 third. Their fourth
    /// value runs from 1.5 to 3 and their fifth is small, from 0.1 to 0.4.
    /// </summary>
    public virtual void wc51 () { 
        switch (wave_no) {
        //5.1
        case 1:
            ec (0, 1, 7, 0, 0);
            ec (0,1,1,0,0);
            ec (0,2,4,0,0);
            ec (0,5,6,0,0);
            ec (0,5,2,0,0);

            
            ec (0,10,7,0,0);
            ec (4,11,7,1,0.5f);
            ec (4,11,1,1,0.5f);
            ec (0,13,3,0,0);

            // Case 1 has a single first-argument-7 call, at second argument 15.
            ec(7,15,8,2.5f,0.4f);
            ec(5,15,-1,1.9f,8);
            
            ec(99,-1,5,0,0);
            break;
        case 2:
            ec(3,2,3,0,0);
            ec(0,3,7,0,0);
            ec(0,6,3,0,0);
            ec(5,6,-1,2,8);
            // Cases 2 to 6 each have two first-argument-7 calls, at second arguments 7 and 15.
            ec(7,7,8,1.8f,0.2f);
            
            ec(0,12,8,0,0);
            ec(0,12,4,0,0);
            ec (0,12,0,0,0);
            
            ec(7,15,8,2.1f,0.1f);
            ec(99,-1,5,0,0);
            break;
        case 3:
            ec(4,3,8,1,0.5f);
            ec(3,5,3,0,0);
            // Calls here are not in rising second-argument order: 3 follows 5. They run as
            // written.
            ec(4,3,0,1,0.5f);
            ec(4,5,4,1,0.5f);
            ec(4,6,8,1,0.5f);
            ec(4,6,0,1,0.5f);
            ec(7,7,8,1.7f,0.4f);
            ec(0,11,7,0,0);
            ec(0,11,1,0,0);
            ec(3,12,4,0,0);
            ec(0,14,4,0,0);
            ec(5,14,-1,1.1f,9);
            ec(7,15,8,2.9f,0.2f);
            ec(99,-1,5,0,0);
            break;
        case 4:
            ec(6,2,7,1.2f,90);
            ec(6,2,1,1,60);
            ec(7,7,8,1.5f,0.2f);
            ec(6,7,4,1.4f,30);
            ec(0,9,1,0,0);
            ec(0,11,7,0,0);
            ec(3,11,4,0,0);
            ec(6,14,5,0.5f,60);
            ec(0,14,3,0,0);
            ec(5,14,-1,1.4f,6);
            ec(7,15,8,1.9f,0.2f);
            ec(99,-1,5,0,0);
            break;
        case 5:
            ec(0,1,1,0,0);
            ec(0,3,7,0,0);
            ec(6,3,2,1.5f,240);
            ec(0,6,3,0,0);
            ec(7,7,8,2.5f,0.2f);
            ec(4,10,6,1,0.5f);
            ec(4,10,3,1,0.5f);
            ec(3,13,3,0,0);
            ec(5,14,-1,1,7);
            ec(7,15,8,2,0.2f);
            ec(99,-1,5,0,0);
            break;
        case 6:
            ec(6,1,5,0.9f,240);
            ec(4,3,7,1,0.5f);
            ec(4,3,5,1,0.5f);
            ec(5,3,-1,2.5f,9);
            ec(0,6,7,0,0);
            ec(6,6,1,1.3f,150);
            ec(7,7,8,2.8f,0.4f);
            ec(0,9,4,0,0);
            ec(5,11,-1,1.6f,7);
            ec(0,12,6,0,0);
            ec (3,12,3,0,0);
            ec(7,15,8,2.4f,0.4f);
            ec(0,15,2,0,0);
            ec(99,-1,5,0,0);
            break;
        case 7:
            ec(3,1,7,0,0);
            ec(4,3,6,1,0.5f);
            ec(5,3,-1,1.1f,6);
            ec(6,6,7,1.1f,120);
            ec(4,6,3,1,0.5f);
            ec(5,7,-1,1,8);
            // Case 7 has a single first-argument-7 call, at second argument 11, rather than the
            // 7-and-15 pair.
            ec(7,11,8,2.6f,0.2f);
            ec(3,12,6,0,0);
            ec(0,12,7,0,0);
            ec(0,12,0,0,0);
            ec(0,14,3,0,0);
            ec(99,-1,5,0,0);
            break;
        case 8:
            ec(0,2,5,0,0);
            ec(0,2,2,0,0);
            ec(0,4,5,0,0);
            ec(0,4,1,0,0);
            ec(5,4,-1,1,5);
            ec(0,5,6,0,0);
            ec(3,6,3,0,0);
            ec(0,6,0,0,0);
            ec (0,7,8,0,0);
            ec(6,9,6,0.7f,240);
            ec(6,12,1,0.7f,360);
            ec(6,13,7,1,30);
            ec (3,14,3,0,0);
            
            // The fourth value 3 is the largest among first-argument-7 calls. The fifth value 0.1
            // matches the smallest seen, in case 2.
            ec(7,15,8,3,0.1f);
            ec(4,15,7,1,0.5f);
            ec(4,15,5,1,0.5f);
            ec(4,15,1,1,0.5f);
            
            // Case 8 is the last case in this table, so its closing call passes 16 second. Case
            // 7's closing call keeps -1.
            ec(99,16,5,0,0);
            break;
        }

    }
}

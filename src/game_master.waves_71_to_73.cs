/*
 * Three virtual methods, wc71, wc72 and wc73, share one shape: each reads the class field wave_no
 * and, for values 1 through 10, makes a fixed series of ec calls with five numeric arguments. Any
 * other wave_no value makes no call. Every argument is a literal, so changing a schedule means
 * editing the literals in the matching branch. Every branch ends with an ec call whose first
 * argument is 99 and whose third is 5.
 */
using UnityEngine;

public partial class game_master : MonoBehaviour
{
	/// <summary>
	/// Before the closing 99 call, the second argument in each branch of this method never
	/// decreases, rising from 0 toward 15, and calls sharing one second value sit together.
	/// </summary>
	public virtual void wc71()
	{
		// Only the values 1 through 10 are tested, so wave_no of 0, 11 or a negative number
		// matches no branch, and the method returns without calling ec.
		if (wave_no == 1)
		{
			//2 robots walk in to engage, and a robot comes from the bottom lane
			ec(0,0,8,0,0);
			// In every branch of all three methods, a call with first argument 4 passes 1 and 0.5
			// as its last two values.
			ec(4,0,6,1f,.5f);
			ec(4,0,2,1f,.5f);
			ec(0,0,0,0,0);

			//second wave
			ec(0,1,4,0,0);
			// Only calls with first argument 5 pass -1 as the third argument. Across all three
			// methods their fourth value lies between 1 and 3 and their fifth between 3 and 9.
			ec(5, 2, -1, 1.8f, 3);

			ec(0,4,8,0,0);
			ec(3,4,6,0,0);
			ec(0,4,0,0,0);

			ec(0,7,4,0,0);
			ec(0,8,8,0,0);
			ec(4,8,2,1f,.5f);
			ec(0,8,0,0,0);

			ec(3,10,6,0,0);

			ec(0,12,8,0,0);
			ec(0,12,0,0,0);

			// Waves 1 to 9 close with this call using -1 as the second argument. Wave 10 passes 16
			// there instead.
			ec(99,-1,5,0,0);
		}
		else if (wave_no == 2)
		{
			ec(0,0,8,0,0);
			ec(0,0,4,0,0);
			ec(3,0,2,0,0);
			ec(0,0,0,0,0);
			ec(5, 3, -1, 1.6f, 9);
			ec(0,4,8,0,0);
			ec(0,4,0,0,0);

			ec(4,5,6,1f,.5f);
			// The 0f written here equals the plain 0 used by the other calls with first argument
			// 3, and all of those pass zero for both of the last two values, as do the calls with
			// first argument 0.
			ec(3,6,6,0f,0);
			// Calls with first argument 6 take a fourth value from 0.5 to 1.5 and a fifth from 0
			// to 360, always a multiple of 30 in these lists.
			ec(6,7,4,0.8f,330);
			ec(0,8,8,0,0);
			ec(0,8,0,0,0);

			// Calls with first argument 9 pair a large fourth value, between 75 and 134 in size,
			// with a fifth value from 1 to 4.
			ec(9, 11, 2, 95, 2.5f);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 3)
		{
			ec(9,0,8,79,1.5f);
			// Calls with first argument 7 use a fourth value from 1.5 to 3 and a small fifth
			// value, 0.1 to 0.4.
			ec(7, 0, 0, 1.7f, .1f);

			ec(7, 3, 4, 2.1f, .2f);
			ec(5, 3, -1, 1, 8);

			ec(6, 10, 2, .5f, 150);
			ec(5, 10, -1, 1.4f, 6);
			ec(4, 11, 5, 1, .5f);
			ec(4, 11, 3, 1, .5f);

			ec(3,14,4,0,0);

			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 4)
		{
			// This branch makes no call with a second value below 3, unlike waves 1, 2, 3 and 5,
			// which start at 0.
			ec(6, 3, 6, 1.1f, 0f);
			ec(6, 3, 4, 1.3f, 30);
			ec(4, 4, 7, 1, .5f);
			ec(4, 4, 5, 1, .5f);
			ec(4, 4, 3, 1, .5f);
			ec(5, 4, -1, 3, 6);
			ec(0, 11, 8, 0, 0);
			ec(0, 11, 6, 0, 0);
			ec(0, 11, 2, 0, 0);
			ec(0, 11, 0, 0, 0);
			ec(0, 13, 2, 0, 0);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 5)
		{
			ec(3,0,4,0,0);
			ec(0,3,8,0,0);
			ec(0,3,6,0,0);
			ec(0,3,2,0,0);
			ec(0,3,0,0,0);
			ec(0,5,6,0,0);
			ec(6,5,2,0.7f,180);
			ec(0,9,8,0,0);
			ec(0,9,0,0,0);
			ec(0,11,0,0,0);
			ec(0,12,8,0,0);
			ec(5, 13, -1, 1.6f, 7.5f);
			ec(0,14,3,0,0);
			ec(0,15,8,0,0);
			ec(99,-1,5,0,0);
		}
		else if (wave_no == 6)
		{
			ec(0, 1, 3, 0, 0);
			ec(0, 4, 3, 0, 0);
			ec(4, 5, 8, 1, .5f);
			ec(4, 5, 6, 1, .5f);
			ec(4, 5, 4, 1, .5f);
			ec(4, 7, 7, 1, .5f);
			ec(4, 7, 5, 1, .5f);
			ec(0, 7, 3, 0, 0);
			ec(6, 8, 7, 1.3f, 360);

			ec(7, 10, 8, 2.3f, .3f);

			ec(0, 12, 6, 0, 0);
			ec(5, 13, -1, 1.1f, 5);
			ec(0, 14, 6, 0, 0);
			ec(3, 15, 2, 0, 0);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 7)
		{
			ec(9, 0, 4, 96, 1.5f);
			ec(0, 3, 8, 0, 0);
			ec(0, 3, 0, 0, 0);

			ec(0, 5, 8, 0, 0);
			ec(0, 5, 0, 0, 0);

			ec(6, 6, 1, 1, 60f);

			ec(9, 8, 4, 97, 4f);

			ec(4, 9, 8, 1f, .5f);
			ec(4, 9, 6, 1f, .5f);

			ec(0, 12, 8, 0, 0);
			ec(3, 12, 4, 0, 0);
			ec(0, 12, 0, 0, 0);

			ec(7, 15, 8, 1.5f, 0.1f);

			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 8)
		{
			ec(9, 0, 4, 115, 3.5f);
			ec(4, 1, 2, 1, 0.5f);
			ec(4, 1, 0, 1, 0.5f);

			ec(0, 3, 8, 0, 0);
			ec(5, 6, -1, 1.5f, 8);
			ec(7, 7, 8, 2.7f, .2f);
			ec(9, 8, 4, 76, 1.5f);

			ec(0, 11, 8, 0, 0);
			ec(6, 14, 5, 0.9f, 300);
			ec(7, 15, 8, 2.5f, .4f);

			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 9)
		{
			ec(0, 4, 8, 0, 0);
			ec(3, 4, 5, 0, 0);
			ec(0, 4, 0, 0, 0);
			ec(6, 5, 1, 0.6f, 240);
			ec(4, 7, 6, 1, .5f);
			ec(6, 8, 5, 0.7f, 0);
			ec(0, 9, 0, 0, 0);
			ec(4, 10, 7, 1, .5f);
			ec(0, 11, 5, 0, 0);
			ec(0, 11, 1, 0, 0);
			ec(4, 12, 8, 1, .5f);
			ec(0, 13, 6, 0, 0);
			ec(0, 13, 2, 0, 0);
			ec(0, 15, 7, 0, 0);
			ec(0, 15, 3, 0, 0);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 10)
		{
			ec(0, 1, 8, 0, 0);
			ec(7, 2, 8, 2.6f, .3f);
			ec(6, 2, 2, 1.1f, 360);
			ec(0, 4, 8, 0, 0);
			ec(9, 6, 2, 87, 2.5f);
			ec(0, 7, 8, 0, 0);
			ec(0, 8, 4, 0, 0);
			ec(0, 8, 2, 0, 0);
			ec(0, 8, 0, 0, 0);
			ec(4, 9, 3, 1, .5f);
			ec(4, 9, 1, 1, .5f);
			ec(5, 9, -1, 1.5f, 7);
			ec(0, 13, 8, 0, 0);
			ec(0, 13, 6, 0, 0);
			ec(0, 13, 4, 0, 0);
			ec(0, 13, 0, 0, 0);
			ec(0, 15, 8, 0, 0);
			ec(3, 15, 4, 0, 0);
			ec(0, 15, 0, 0, 0);
			// In all three methods, only the wave 10 branch passes 16 rather than -1 as the second
			// argument of the closing 99 call.
			ec(99, 16, 5, 0, 0);
		}
	}

	public virtual void wc72()
	{
		if (wave_no == 1)
		{
			ec(4, 0, 8, 1, 0.5f);
			ec(4, 0, 4, 1, 0.5f);
			ec(3, 3, 4, 0, 0);
			ec(4, 4, 6, 1, 0.5f);
			ec(4, 4, 2, 1, 0.5f);
			ec(4, 6, 1, 1, 0.5f);
			ec(4, 9, 7, 1, 0.5f);
			ec(3, 9, 6, 0, 0);
			ec(4, 9, 3, 1, 0.5f);
			ec(4, 13, 2, 1, 0.5f);
			ec(4, 13, 0, 1, 0.5f);
			ec(6, 15, 8, 1.3f, 300);
			ec(6, 15, 4, 0.5f, 90);
			ec(6, 15, 0, 1.4f, 0);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 2)
		{
			ec(4, 0, 5, 1, 0.5f);
			ec(4, 3, 8, 1, 0.5f);
			ec(6, 7, 8, 0.8f, 120);
			ec(6, 7, 0, 0.9f, 0);
			ec(3, 8, 4, 0, 0);
			ec(6, 11, 4, 1.1f, 60);
			ec(0, 14, 0, 0, 0);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 3)
		{
			ec(0, 0, 8, 0, 0);
			ec(0, 0, 0, 0, 0);
			ec(3, 1, 4, 0, 0);
			ec(0, 2, 8, 0, 0);
			ec(0, 2, 0, 0, 0);
			ec(5, 3, -1, 1.9f, 7);
			ec(0, 4, 8, 0, 0);
			ec(0, 4, 0, 0, 0);
			ec(0, 6, 8, 0, 0);
			ec(0, 6, 0, 0, 0);
			ec(5, 7, -1, 1.7f, 6);
			ec(0, 10, 7, 0, 0);
			ec(0, 10, 5, 0, 0);
			ec(0, 10, 3, 0, 0);
			ec(0, 10, 1, 0, 0);
			ec(0, 13, 8, 0, 0);
			ec(0, 13, 2, 0, 0);
			ec(3, 13, 0, 0, 0);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 4)
		{
			ec(0, 0, 7, 0, 0);
			ec(0, 0, 5, 0, 0);
			ec(0, 0, 3, 0, 0);
			ec(0, 0, 1, 0, 0);
			ec(4, 9, 6, 1, 0.5f);
			ec(4, 9, 2, 1, 0.5f);
			ec(4, 11, 0, 1, 0.5f);
			ec(4, 13, 6, 1, 0.5f);
			ec(4, 15, 8, 1, 0.5f);
			ec(4, 15, 2, 1, 0.5f);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 5)
		{
			// This wave is built mostly from pairs of first-argument 9 calls that share a second
			// value and use third values 7 and 1. Only their fourth and fifth values differ within
			// a pair.
			ec(9, 3, 7, 126, 3.5f);
			ec(9, 3, 1, 104, 1.5f);
			ec(3, 5, 4, 0, 0);
			ec(9, 7, 7, 86, 2.5f);
			ec(9, 7, 1, 75, 1.5f);
			ec(9, 11, 7, 119, 1.5f);
			ec(4, 11, 6, 1, 0.5f);
			ec(9, 11, 1, 110, 1.5f);
			ec(9, 15, 7, 84, 3.5f);
			ec(4, 15, 2, 1, 0.5f);
			ec(9, 15, 1, 118, 2.5f);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 6)
		{
			// Most calls in this branch have first argument 7, with two first-argument 5 calls at
			// second values 6 and 15.
			ec(7, 0, 1, 2.3f, 0.3f);
			ec(7, 2, 8, 3, 0.2f);
			ec(4, 4, 6, 1, 0.5f);
			ec(7, 5, 5, 2.6f, 0.4f);
			ec(3, 6, 3, 0, 0);
			ec(5, 6, -1, 1, 7);
			ec(7, 7, 7, 3, 0.3f);
			ec(7, 10, 4, 2.2f, 0.4f);
			ec(7, 13, 2, 2.4f, 0.2f);
			ec(7, 14, 7, 2.2f, 0.1f);
			ec(5, 15, -1, 1.4f, 8);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 7)
		{
			ec(0, 1, 8, 0, 0);
			ec(9, 1, 6, 112, 3.5f);
			ec(0, 1, 2, 0, 0);
			ec(0, 3, 6, 0, 0);
			ec(0, 3, 0, 0, 0);
			ec(0, 5, 8, 0, 0);
			ec(0, 5, 2, 0, 0);
			ec(0, 7, 6, 0, 0);
			ec(9, 7, 2, 81, 1.5f);
			ec(0, 7, 0, 0, 0);
			ec(0, 9, 8, 0, 0);
			ec(0, 9, 2, 0, 0);
			ec(3, 10, 4, 0, 0);
			ec(0, 11, 6, 0, 0);
			ec(0, 11, 0, 0, 0);
			ec(0, 13, 8, 0, 0);
			ec(9, 13, 6, 103, 1);
			ec(0, 13, 2, 0, 0);
			ec(0, 15, 6, 0, 0);
			ec(0, 15, 0, 0, 0);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 8)
		{
			//Elite duo
			ec(9, 2, 4, 103, 1.5f);
			// These two calls use mirrored third values 8 and 0 and share the fifth value 60. They
			// differ only in the fourth value, and the pair at second value 12 below is built the
			// same way.
			ec(6, 4, 8, 0.5f, 60);
			ec(6, 4, 0, 1.2f, 60);
			ec(9, 6, 4, 98, 2.5f);

			//drop into bottom with symmetry
			ec(9, 10, 4, 134, 2.5f);
			ec(6, 12, 8, 1.2f, 360);
			ec(6, 12, 0, 1.5f, 180);
			ec(9, 14, 4, 101, 1.5f);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 9)
		{
			ec(9, 2, 4, 123, 1.5f);
			ec(6, 4, 8, 1.3f, 300);
			ec(6, 4, 0, 0.8f, 0);
			ec(9, 6, 4, 124, 3.5f);
			ec(3, 9, 4, 0, 0);
			ec(0, 13, 5, 0, 0);
			ec(0, 13, 2, 0, 0);
			ec(3, 15, 4, 0, 0);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 10)
		{
			// Several first-argument 4 calls in this branch come in pairs whose third values add
			// to 8, such as 8 with 0 and 7 with 1, at the same second value.
			ec(4, 2, 8, 1, 0.5f);
			ec(0, 2, 6, 0, 0);
			ec(0, 2, 3, 0, 0);
			ec(4, 2, 0, 1, 0.5f);

			ec(4, 3, 7, 1, 0.5f);
			ec(4, 3, 1, 1, 0.5f);

			ec(4, 4, 6, 1, 0.5f);
			ec(4, 7, 8, 1, 0.5f);
			ec(0, 7, 7, 0, 0);
			ec(0, 7, 4, 0, 0);
			ec(4, 7, 0, 1, 0.5f);

			ec(4, 8, 7, 1, 0.5f);
			ec(4, 8, 1, 1, 0.5f);

			ec(4, 9, 2, 1, 0.5f);
			ec(6, 11, 2, 1.2f, 90);

			ec(4, 12, 8, 1, 0.5f);
			ec(4, 12, 0, 1, 0.5f);
			ec(6, 13, 5, 1.4f, 240);

			ec(4, 13, 1, 1, 0.5f);
			ec(4, 14, 2, 1, 0.5f);
			ec(6, 15, 8, 1.1f, 30);
			ec(4, 15, 3, 1, 0.5f);

			ec(99, 16, 5, 0, 0);
		}
	}

	/// <summary>
	/// Branches here are shorter than in the other two methods, with five to eight calls each,
	/// counting the closing 99 call.
	/// </summary>
	public virtual void wc73()
	{
		if (wave_no == 1)
		{
			ec(9, 3, 0, 131, 3.5f);
			ec(9, 6, 8, 120, 1.5f);
			ec(3, 6, 4, 0, 0);
			ec(0, 11, 8, 0, 0);
			ec(0, 12, 6, 0, 0);
			ec(3, 13, 1, 0, 0);
			ec(4, 13, 0, 1, 0.5f);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 2)
		{
			ec(9, 2, 0, 107, 3.5f);
			ec(3, 5, 4, 0, 0);
			ec(6, 6, 8, 0.7f, 30);
			ec(0, 13, 8, 0, 0);
			ec(9, 13, 7, 92, 3.5f);
			ec(4, 13, 4, 1, 0.5f);
			ec(4, 13, 2, 1, 0.5f);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 3)
		{
			ec(6, 4, 7, 1.3f, 120);
			ec(6, 4, 0, 1.2f, 180);
			ec(3, 9, 5, 0, 0);
			ec(0, 13, 5, 0, 0);
			ec(5, 14, -1, 1.9f, 8);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 4)
		{
			ec(0, 5, 2, 0, 0);
			ec(3, 11, 4, 0, 0);
			// Of the three methods, only this one passes negative fourth values to first-argument
			// 9 calls, from -91 to -128, alongside positive ones such as 131 and 134.
			ec(9, 14, 8, -91, 2.5f);
			ec(0, 14, 5, 0, 0);
			ec(4, 14, 3, 1, 0.5f);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 5)
		{
			ec(7, 5, 8, 2.3f, 0.4f);
			ec(3, 8, 7, 0, 0);
			ec(4, 10, 4, 1, 0.5f);
			ec(7, 12, 1, 2.7f, 0.3f);
			ec(3, 13, 7, 0, 0);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 6)
		{
			ec(3, 0, 3, 0, 0);
			ec(7, 5, 6, 2.4f, 0.4f);
			ec(4, 5, 1, 1, 0.5f);
			ec(9, 13, 1, -112, 3.5f);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 7)
		{
			ec(9, 2, 0, -125, 1.5f);
			ec(4, 4, 3, 1, 0.5f);
			ec(9, 7, 8, -120, 3.5f);
			ec(0, 11, 5, 0, 0);
			ec(4, 14, 1, 1, 0.5f);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 8)
		{
			ec(6, 2, 7, 0.5f, 330);
			ec(3, 3, 4, 0, 0);
			ec(0, 3, 1, 0, 0);
			ec(4, 5, 6, 1, 0.5f);
			ec(6, 10, 1, 1.3f, 330);
			ec(4, 14, 6, 1, 0.5f);
			ec(9, 15, 0, -128, 1.5f);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 9)
		{
			ec(4, 6, 2, 1, 0.5f);
			ec(0, 7, 5, 0, 0);
			ec(0, 13, 6, 0, 0);
			ec(9, 15, 0, 134, 2.5f);
			ec(99, -1, 5, 0, 0);
		}
		else if (wave_no == 10)
		{
			ec(4, 3, 2, 1, 0.5f);
			ec(5, 11, -1, 1.2f, 5);
			ec(4, 14, 6, 1, 0.5f);
			// Unlike the other branches, this one lists a second value of 5 after a call with 14,
			// and nothing in this method reorders the calls.
			ec(3, 5, 5, 0, 0);
			ec(99, 16, 5, 0, 0);
		}
	}
}

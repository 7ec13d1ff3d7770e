/*
 * Holds three fixed wave tables, wc74, wc81 and wc82, as public virtual methods. Each one reads
 * wave_no and, in the branch whose number matches, makes a set sequence of ec calls with literal
 * arguments. The methods hold no logic beyond that branch choice. A wave_no that matches no branch
 * makes no call at all. Every branch ends with an ec call whose first argument is 99 and third is
 * 5, and a subclass can replace any one table by overriding it.
 */
using UnityEngine;

public partial class game_master : MonoBehaviour
{

	/// <summary>
	/// Covers waves 1 to 10 with an if/else-if chain on wave_no, so at most one branch runs per
	/// call and values outside 1 to 10 fall through with no effect.
	/// </summary>
	public virtual void wc74 ()
	{
		if (wave_no == 1) {
			// Read the rows as columns. Across the file the first argument takes only the values
			// 0, 3, 4, 5, 6, 7, 8, 9 and 99. Outside the closing 99 rows, the second argument
			// ranges from 0 to 15 and the third from 0 to 8, or is -1.
			ec (0, 1, 4, 0, 0);
			ec (0, 3, 4, 0, 0);
			ec (0, 5, 4, 0, 0);
			ec (0, 7, 4, 0, 0);
			ec (0, 8, 5, 0, 0);
			ec (0, 8, 3, 0, 0);
			ec (0, 9, 6, 0, 0);
			// Rows with first argument 3 always pass zero as the last two arguments, as every row
			// with first argument 0 does.
			ec (3, 10, 7, 0, 0);
		
			ec (0, 11, 8, 0, 0);
			// Every row with first argument 4 in this file passes 1.0f and 0.5f as the last two
			// arguments, so only the second and third values vary between such rows.
			ec (4, 11, 7, 1.0f, 0.5f);
			ec (4, 11, 1, 1.0f, 0.5f);
			ec (0, 11, 0, 0, 0);
		
			ec (0, 12, 8, 0, 0);
			ec (0, 12, 0, 0, 0);
		
			ec (0, 13, 8, 0, 0);
			ec (0, 13, 0, 0, 0);
			// This is the closing row of the branch. Nothing stops the sequence here, so a row
			// added below it would still be called after it; new rows belong above it to keep it
			// last, as every branch in the file has it.
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 2) {
			ec (4, 2, 6, 1.0f, 0.5f);
			ec (4, 3, 1, 1.0f, 0.5f);
			// In rows with first argument 6, the fifth argument is always a multiple of 30 from 0
			// to 360 across the file, and the fourth lies between 0.5 and 1.5.
			ec (6, 5, 4, 1.0f, 360);
			// Rows with first argument 7 carry a fourth value between 1.5 and 3.0 and a fifth
			// value from 0.1 to 0.4.
			ec (7, 7, 8, 2.9f, 0.2f);
			// Only rows with first argument 9 have a fourth value this large, ranging from -132 to
			// 124 with either sign. Their fifth value is always 1.5, 2.5, 3.5 or 4.
			ec (9, 8, 0, 82.0f, 1.5f);
		
			ec (3, 11, 4, 0, 0);
		
			ec (4, 14, 2, 1.0f, 0.5f);
			ec (9, 15, 8, 83.0f, 3.5f);
			ec (99, -1, 5, 0, 0);
		
		} else if (wave_no == 3) {
		
			ec (0, 1, 4, 0, 0);
			ec (4, 3, 8, 1.0f, 0.5f);
			ec (0, 3, 4, 0, 0);
			ec (4, 3, 1, 1.0f, 0.5f);
			ec (0, 5, 4, 0, 0);
		
			ec (0, 7, 7, 0, 0);
			ec (0, 7, 4, 0, 0);
			ec (0, 7, 1, 0, 0);
		
			ec (0, 9, 5, 0, 0);
			ec (0, 9, 3, 0, 0);
			ec (0, 11, 4, 0, 0);
		
		
			ec (3, 12, 2, 0, 0);
		
			ec (6, 14, 7, 1.1f, 90.0f);
			// Every row with first argument 5 has -1 as its third argument, and no other row in
			// the file does. Its fifth argument is a whole number from 2 to 9.
			ec (5, 14, -1, 1.1f, 9);
			ec (99, -1, 5, 0, 0);
		
		
		} else if (wave_no == 4) {
			ec (7, 4, 8, 3.0f, 0.1f);
			ec (4, 6, 6, 1.0f, 0.5f);
			ec (4, 6, 2, 1.0f, 0.5f);
			ec (5, 8, -1, 1.2f, 5);
		
			ec (0, 9, 8, 0, 0);
			ec (0, 9, 0, 0, 0);
		
			ec (0, 13, 8, 0, 0);
			ec (4, 13, 6, 1.0f, 0.5f);
			ec (0, 13, 0, 0, 0);
		
			ec (0, 14, 4, 0, 0);
		
			ec (0, 15, 8, 0, 0);
			ec (0, 15, 3, 0, 0);
			ec (0, 15, 0, 0, 0);
		
		
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 5) {
			ec (0, 0, 8, 0, 0);
			ec (0, 0, 0, 0, 0);
			ec (0, 2, 8, 0, 0);
			ec (0, 2, 6, 0, 0);
			ec (0, 2, 0, 0, 0);
		
			ec (3, 5, 6, 0, 0);
		
			ec (0, 6, 4, 0, 0);
			ec (0, 6, 2, 0, 0);
			ec (0, 6, 0, 0, 0);
		
		
			ec (0, 11, 8, 0, 0);
			ec (0, 11, 6, 0, 0);
			ec (0, 11, 5, 0, 0);
			ec (0, 11, 0, 0, 0);
		
			ec (4, 14, 3, 1.0f, 0.5f);
		
		
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 6) {
			ec (0, 0, 8, 0, 0);
			ec (3, 0, 4, 0, 0);
			ec (0, 0, 2, 0, 0);
			ec (0, 0, 0, 0, 0);
		
			ec (6, 4, 0, 1.3f, 90);
			ec (0, 5, 8, 0, 0);
			ec (0, 5, 6, 0, 0);
			ec (0, 5, 0, 0, 0);
		
			ec (6, 9, 8, 1.1f, 210);
		
			ec (0, 10, 8, 0, 0);
			ec (0, 10, 2, 0, 0);
			ec (0, 10, 0, 0, 0);
		
			ec (6, 13, 0, 1.2f, 270);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 7) {
		
			ec (5, 1, -1, 1.4f, 7);
		
			ec (0, 2, 8, 0, 0);
			ec (0, 2, 7, 0, 0);
			ec (0, 2, 4, 0, 0);
			ec (0, 2, 2, 0, 0);
			ec (0, 2, 0, 0, 0);
		
			ec (0, 8, 8, 0, 0);
			ec (0, 8, 7, 0, 0);
			ec (0, 8, 4, 0, 0);
			ec (0, 8, 2, 0, 0);
			ec (0, 8, 0, 0, 0);
		
			ec (4, 10, 7, 1.0f, 0.5f);
		
			ec (3, 12, 6, 0, 0);
			ec (0, 14, 8, 0, 0);
			ec (0, 14, 7, 0, 0);
			ec (0, 14, 4, 0, 0);
			ec (0, 14, 2, 0, 0);
			ec (0, 14, 0, 0, 0);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 8) {
			ec (0, 2, 8, 0, 0);
			ec (0, 2, 6, 0, 0);
			ec (3, 2, 2, 0, 0);
			ec (0, 2, 0, 0, 0);
		
		
			ec (0, 4, 0, 0, 0);
		
			ec (6, 5, 7, 1.4f, 120);
		
			ec (0, 6, 1, 0, 0);
			ec (9, 8, 8, 97, 3.5f);
		
			ec (0, 8, 2, 0, 0);
		
			ec (3, 11, 5, 0, 0);
		
			ec (4, 13, 8, 1.0f, 0.5f);
			ec (4, 13, 2, 1.0f, 0.5f);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 9) {
			ec (4, 2, 0, 1.0f, 0.5f);
			ec (4, 7, 8, 1.0f, 0.5f);
			ec (4, 7, 5, 1.0f, 0.5f);
			ec (4, 7, 2, 1.0f, 0.5f);
			ec (7, 8, 8, 2.6f, 0.3f);
			ec (3, 10, 5, 0, 0);
			ec (7, 12, 7, 2.0f, 0.2f);
			ec (4, 12, 0, 1.0f, 0.5f);
			ec (7, 14, 2, 1.5f, 0.1f);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 10) {
			ec (6, 0, 2, 1.5f, 210);
			ec (6, 1, 4, 1.1f, 330);
			ec (7, 2, 1, 2.9f, 0.4f);
			ec (7, 5, 8, 1.5f, 0.2f);
			ec (6, 7, 8, 0.7f, 240);
		
			ec (0, 10, 7, 0, 0);
			ec (0, 10, 5, 0, 0);
			ec (0, 11, 3, 0, 0);
			ec (7, 12, 5, 1.7f, 0.1f);
			ec (3, 13, 3, 0, 0);
		
			ec (7, 14, 7, 2.3f, 0.3f);
			ec (5, 14, -1, 1.6f, 5);
		
			ec (4, 15, 6, 1.0f, 0.5f);
			ec (4, 15, 4, 1.0f, 0.5f);
			// The last wave of wc74 closes with 16 in the second place instead of -1. This is the
			// only closing row in this method that differs from the rest.
			ec (99, 16, 5, 0, 0);
		}
	}
	/// <summary>
	/// Covers waves 1 to 11 using only first arguments 0, 3 and 99. Most waves have one row with
	/// first argument 3, but wave 4 has two and waves 8 and 10 have none.
	/// </summary>
	public virtual void wc81 ()
	{
		if (wave_no == 1) {
			ec (0, 8, 4, 0, 0);
			ec (0, 8, 6, 0, 0);
			ec (0, 8, 8, 0, 0);
		
			ec (0, 13, 0, 0, 0);
			ec (0, 13, 2, 0, 0);
			ec (0, 13, 4, 0, 0);
		
		
			// Rows are not kept in order of the second argument: this one, with 10, follows rows
			// with 13. Source order therefore cannot be taken as order by that value, here or in
			// several other branches.
			ec (3, 10, 4, 0, 0);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 2) {
			ec (0, 0, 6, 0, 0);
			ec (0, 3, 0, 0, 0);
			ec (0, 4, 2, 0, 0);
			ec (0, 6, 4, 0, 0);
		
			ec (0, 9, 5, 0, 0);
			ec (0, 12, 5, 0, 0);
			ec (0, 15, 6, 0, 0);
		
			ec (3, 5, 6, 0, 0);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 3) {
			ec (0, 3, 6, 0, 0);
			ec (0, 5, 7, 0, 0);
			ec (0, 8, 7, 0, 0);
			ec (0, 10, 3, 0, 0);
			ec (0, 12, 3, 0, 0);
			ec (0, 14, 2, 0, 0);
			ec (0, 14, 8, 0, 0);
			ec (0, 14, 6, 0, 0);
		
			ec (3, 2, 8, 0, 0);
			ec (99, -1, 5, 0, 0);
		
		} else if (wave_no == 4) {
			ec (0, 0, 6, 0, 0);
			ec (0, 2, 6, 0, 0);
			ec (0, 6, 6, 0, 0);
			ec (0, 6, 8, 0, 0);
		
			ec (0, 1, 2, 0, 0);
			ec (0, 4, 2, 0, 0);
			ec (0, 10, 2, 0, 0);
		
			ec (0, 11, 8, 0, 0);
			ec (0, 13, 4, 0, 0);
			ec (0, 14, 7, 0, 0);
		
		
			ec (3, 2, 8, 0, 0);
			ec (3, 9, 4, 0, 0);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 5) {
			ec (0, 0, 3, 0, 0);
			ec (0, 1, 6, 0, 0);
			ec (0, 3, 2, 0, 0);
			ec (0, 4, 5, 0, 0);
			ec (0, 6, 1, 0, 0);
			ec (0, 7, 4, 0, 0);
		
		
			ec (0, 9, 8, 0, 0);
			ec (0, 9, 6, 0, 0);
			ec (0, 9, 4, 0, 0);
		
		
			ec (0, 14, 4, 0, 0);
			ec (0, 14, 2, 0, 0);
			ec (0, 14, 0, 0, 0);
		
		
			ec (3, 12, 5, 0, 0);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 6) {
			ec (0, 1, 5, 0, 0);
			ec (0, 3, 2, 0, 0);
		
		
			ec (0, 6, 2, 0, 0);
		
		
			ec (0, 6, 7, 0, 0);
		
		
		
			ec (0, 9, 7, 0, 0);
		
		
		
			ec (0, 12, 7, 0, 0);
		
			ec (0, 12, 2, 0, 0);
		
			ec (3, 12, 1, 0, 0);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 7) {
			ec (0, 4, 8, 0, 0);
		
			ec (0, 4, 7, 0, 0);
		
			ec (0, 4, 4, 0, 0);
		
			ec (0, 4, 2, 0, 0);
		
			ec (0, 4, 0, 0, 0);
		
		
		
			ec (0, 12, 8, 0, 0);
		
			ec (0, 12, 6, 0, 0);
		
			ec (0, 12, 4, 0, 0);
		
			ec (0, 12, 1, 0, 0);
		
			ec (0, 12, 0, 0, 0);
		
		
			ec (3, 9, 4, 0, 0);
		
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 8) {
			ec (0, 1, 6, 0, 0);
		
			ec (0, 1, 2, 0, 0);
		
			ec (0, 3, 4, 0, 0);
		
			ec (0, 6, 4, 0, 0);
		
			ec (0, 8, 4, 0, 0);
		
			ec (0, 12, 4, 0, 0);
		
			ec (0, 14, 4, 0, 0);
		
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 9) {
			ec (0, 0, 4, 0, 0);
		
			ec (0, 2, 5, 0, 0);
		
			ec (0, 4, 7, 0, 0);
		
			ec (0, 6, 7, 0, 0);
		
			ec (0, 8, 7, 0, 0);
		
			// The second arguments in this wave climb from 0 to 8 and then restart at 1, another
			// branch where listing order and second argument differ.
			ec (0, 1, 0, 0, 0);
		
			ec (0, 3, 1, 0, 0);
		
			ec (0, 6, 4, 0, 0);
		
		
			ec (0, 9, 2, 0, 0);
		
			ec (0, 10, 4, 0, 0);
		
		
			ec (0, 12, 2, 0, 0);
		
			ec (0, 14, 5, 0, 0);
		
			ec (3, 14, 3, 0, 0);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 10) {
		
			ec (0, 1, 3, 0, 0);
		
			ec (0, 2, 7, 0, 0);
		
		
		
			ec (0, 5, 1, 0, 0);
		
			ec (0, 6, 8, 0, 0);
		
		
			ec (0, 9, 7, 0, 0);
		
			ec (0, 9, 3, 0, 0);
		
		
			ec (0, 11, 1, 0, 0);
		
		
			ec (0, 13, 1, 0, 0);
		
		
			ec (0, 12, 5, 0, 0);
		
		
			ec (0, 15, 5, 0, 0);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 11) {
		
			ec (0, 1, 3, 0, 0);
		
		
			ec (0, 3, 6, 0, 0);
		
		
			ec (0, 5, 5, 0, 0);
		
		
			ec (0, 6, 2, 0, 0);
		
		
			ec (0, 7, 7, 0, 0);
		
		
			ec (0, 10, 7, 0, 0);
		
		
			ec (0, 11, 1, 0, 0);
		
		
			ec (0, 14, 3, 0, 0);
		
			ec (0, 14, 6, 0, 0);
		
			ec (3, 11, 3, 0, 0);
		
			// The final wave of wc81 closes with 16 as the second argument, like the last wave of
			// wc74.
			ec (99, 16, 5, 0, 0);
		}
	}

	/// <summary>
	/// Covers waves 1 to 11 and mixes every row kind used in the file. Rows with first argument 0
	/// appear only in waves 6, 8 and 11.
	/// </summary>
	public virtual void wc82 ()
	{
		if (wave_no == 1) {
			ec (4, 0, 8, 1.0f, 0.5f);
			ec (4, 0, 6, 1.0f, 0.5f);
			ec (4, 0, 4, 1.0f, 0.5f);
			ec (6, 4, 8, 1.3f, 210);
			// This row with first argument 3 and second argument 5 is listed before rows with
			// second argument 4, so grouping in the source is loose.
			ec (3, 5, 2, 0, 0);
			ec (4, 4, 2, 1.0f, 0.5f);
			ec (4, 4, 0, 1.0f, 0.5f);
		
			ec (4, 8, 8, 1.0f, 0.5f);
			ec (4, 8, 6, 1.0f, 0.5f);
			ec (4, 10, 4, 1.0f, 0.5f);
		
			ec (6, 11, 6, 0.7f, 300);
			ec (4, 12, 3, 1.0f, 0.5f);
		
			ec (9, 13, 8, 83, 1.5f);
		
			ec (7, 15, 8, 1.7f, 0.1f);
			ec (5, 15, -1, 1.7f, 5);
			ec (99, -1, 5, 0, 0);
		
		} else if (wave_no == 2) {
		
			ec (9, 2, 0, -89, 1.5f);
		
			ec (7, 3, 8, 1.7f, 0.4f);
			ec (4, 3, 2, 1.0f, 0.5f);
		
			ec (3, 4, 6, 0, 0);
			ec (4, 5, 6, 1.0f, 0.5f);
		
			ec (7, 7, 8, 2.2f, 0.4f);
			ec (9, 7, 2, 91, 1.5f);
			ec (5, 7, -1, 1, 6);
		
			ec (6, 9, 8, 0.9f, 180);
			ec (6, 9, 6, 1.1f, 150);
			ec (6, 9, 2, 0.7f, 210);
			ec (6, 9, 0, 1.2f, 300);
		
		
			ec (3, 12, 4, 0, 0);
			ec (6, 14, 8, 1.5f, 330);
			ec (6, 14, 0, 0.8f, 0);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 3) {
			ec (4, 1, 2, 1.0f, 0.5f);
			ec (6, 3, 8, 0.8f, 120);
			ec (6, 3, 5, 1.2f, 180);
			ec (6, 3, 0, 1.3f, 60);
			ec (9, 5, 0, 123, 1.5f);
			ec (5, 6, -1, 1.2f, 6);
		
		
			ec (4, 8, 7, 1.0f, 0.5f);
			ec (4, 8, 1, 1.0f, 0.5f);
		
			ec (5, 13, -1, 1.8f, 6);
			ec (9, 14, 8, 124, 1.5f);
			ec (3, 14, 4, 0, 0);
			ec (9, 14, 0, -84, 3.5f);
		
		
			ec (4, 15, 8, 1.0f, 0.5f);
			ec (4, 15, 7, 1.0f, 0.5f);
			ec (4, 15, 1, 1.0f, 0.5f);
			ec (4, 15, 0, 1.0f, 0.5f);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 4) {
		
			ec (7, 1, 4, 2.7f, 0.2f);
		
			ec (7, 3, 6, 1.7f, 0.3f);
			ec (3, 3, 2, 0, 0);
		
			ec (7, 5, 2, 1.5f, 0.1f);
		
			ec (5, 6, -1, 2, 6);
		
			ec (7, 7, 4, 2.1f, 0.3f);
		
		
			ec (6, 10, 8, 0.5f, 270);
			ec (3, 10, 2, 0, 0);
		
			ec (4, 13, 7, 1.0f, 0.5f);
			ec (6, 13, 4, 1.5f, 180);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 5) {
			ec (6, 0, 8, 1.3f, 120);
			ec (6, 0, 0, 1.5f, 0);
			ec (6, 3, 4, 0.7f, 30);
			ec (4, 3, 1, 1.0f, 0.5f);
		
			ec (5, 5, -1, 1.5f, 6);
		
			ec (6, 6, 7, 0.5f, 270);
			ec (6, 6, 0, 0.8f, 60);
		
		
			ec (6, 9, 4, 0.7f, 120);
		
		
			ec (6, 12, 1, 1.1f, 330);
		
			ec (4, 14, 6, 1.0f, 0.5f);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 6) {
			ec (0, 0, 8, 0, 0);
			ec (0, 0, 0, 0, 0);
		
			ec (4, 3, 7, 1.0f, 0.5f);
		
			ec (0, 3, 5, 0, 0);
		
			ec (4, 3, 0, 1.0f, 0.5f);
		
			ec (0, 6, 7, 0, 0);
		
			ec (4, 6, 4, 1.0f, 0.5f);
		
			ec (0, 7, 0, 0, 0);
		
		
			ec (0, 9, 4, 0, 0);
		
			ec (3, 10, 3, 0, 0);
		
			ec (0, 10, 1, 0, 0);
		
			ec (0, 11, 8, 0, 0);
		
		
			ec (0, 13, 0, 0, 0);
		
			ec (0, 14, 5, 0, 0);
		
			ec (0, 15, 8, 0, 0);
			ec (0, 15, 1, 0, 0);
			ec (99, -1, 5, 0, 0);
		
		} else if (wave_no == 7) {
			ec (4, 4, 8, 1.0f, 0.5f);
			ec (4, 4, 4, 1.0f, 0.5f);
			ec (4, 4, 0, 1.0f, 0.5f);
			ec (7, 9, 8, 2.3f, 0.3f);
			ec (4, 9, 6, 1.0f, 0.5f);
			ec (4, 9, 2, 1.0f, 0.5f);
			ec (6, 9, 1, 1.2f, 210);
			ec (7, 12, 8, 1.6f, 0.4f);
			ec (6, 13, 8, 0.9f, 210);
			ec (4, 14, 4, 1.0f, 0.5f);
			// Both negative and positive fourth values occur among rows with first argument 9,
			// even in the same wave, as -128 and 122 show here.
			ec (9, 15, 8, -128, 3.5f);
			ec (9, 15, 0, 122, 2.5f);
			ec (99, -1, 5, 0, 0);
		
		
		} else if (wave_no == 8) {
			ec (7, 4, 8, 2.1f, 0.4f);
			ec (5, 6, -1, 1, 7);
			ec (9, 7, 7, -89, 3.5f);
			ec (7, 8, 8, 2.4f, 0.4f);
			ec (4, 10, 6, 1.0f, 0.5f);
			ec (3, 10, 1, 0, 0);
			ec (0, 11, 0, 0, 0);
			// This is the only row in the file with first argument 8. Like the 0 and 3 rows, it
			// passes zero for the last two arguments.
			ec (8, 13, 5, 0, 0);
			ec (0, 13, 4, 0, 0);
			ec (5, 14, -1, 1.3f, 9);
			ec (9, 15, 8, 108, 3.5f);
			ec (99, -1, 5, 0, 0);
		
		
		}  else if (wave_no == 9) {
		
			ec (4, 2, 5, 1.0f, 0.5f);
		
		
			ec (5, 4, -1, 1, 2);
		
		
			ec (6, 5, 3, 1.5f, 120);
			ec (6, 6, 2, 0.8f, 60);
			ec (6, 7, 8, 0.6f, 120);
			ec (6, 7, 1, 0.7f, 150);
			ec (6, 8, 7, 0.9f, 270);
			ec (6, 8, 0, 0.8f, 240);
		
			ec (6, 9, 6, 1.5f, 300);
		
			ec (5, 10, -1, 1, 7);
		
		
			ec (4, 11, 7, 1.0f, 0.5f);
			ec (4, 12, 8, 1.0f, 0.5f);
			ec (4, 13, 1, 1.0f, 0.5f);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 10) {
			ec (4, 0, 7, 1.0f, 0.5f);
			ec (6, 1, 3, 0.7f, 330);
			ec (6, 3, 8, 0.9f, 210);
			ec (9, 3, 0, 98, 2.5f);
		
			ec (4, 4, 3, 1.0f, 0.5f);
		
			ec (9, 6, 8, 94, 2.5f);
			ec (4, 6, 3, 1.0f, 0.5f);
			ec (6, 6, 0, 1.1f, 150);
		
			ec (6, 9, 8, 1, 330);
			ec (9, 9, 0, 97, 1.5f);
		
			ec (3, 10, 4, 0, 0);
			ec (4, 11, 7, 1.0f, 0.5f);
			ec (4, 11, 0, 1.0f, 0.5f);
			ec (9, 12, 8, -115, 2.5f);
			ec (6, 12, 0, 0.8f, 90);
		
			ec (6, 15, 8, 0.8f, 180);
			ec (9, 15, 0, 87, 3.5f);
			ec (99, -1, 5, 0, 0);
		} else if (wave_no == 11) {
		
			ec (9, 2, 8, 92, 1.5f);
			ec (4, 2, 5, 1.0f, 0.5f);
			ec (4, 2, 1, 1.0f, 0.5f);
			ec (6, 2, 0, 0.9f, 300);
		
			ec (6, 5, 8, 0.8f, 270);
			ec (4, 5, 3, 1.0f, 0.5f);
			ec (9, 5, 0, 100, 4);
		
			ec (4, 6, 7, 1.0f, 0.5f);
		
		
			ec (9, 8, 8, -132, 2.5f);
			ec (6, 8, 0, 1.4f, 300);
		
			ec (4, 11, 6, 1.0f, 0.5f);
			ec (0, 11, 5, 0, 0);
			ec (3, 11, 4, 0, 0);
			ec (0, 11, 2, 0, 0);
			ec (4, 11, 1, 1.0f, 0.5f);
		
		
			ec (0, 12, 8, 0, 0);
		
			ec (0, 12, 0, 0, 0);
		
		
		
			ec (0, 14, 8, 0, 0);
		
			ec (0, 14, 7, 0, 0);
		
			ec (0, 14, 5, 0, 0);
			ec (0, 14, 2, 0, 0);
		
			ec (0, 14, 0, 0, 0);
		
		
			ec (4, 15, 8, 1.0f, 0.5f);
			ec (4, 15, 0, 1.0f, 0.5f);
			// The last branch in the file closes with 16 as the second argument, matching the
			// final waves of wc74 and wc81, while every earlier wave uses -1.
			ec (99, 16, 5, 0, 0);
		}
	}
}

/*
 * Holds the block layouts for waves 1 to 11 of two stages and the wave logic for the boss stages,
 * as a part of game_master that shares its wave_no counter, boss_kill flag and the ec and
 * wave_create members. wc83 and wc84 each pick one hard-coded layout by wave_no and emit it as a
 * run of ec calls that ends in a type 99 entry. wc15 through wc85 spawn their boss prefab while no
 * instance of it is found and boss_kill is false. Otherwise they emit a small random set of
 * blocks, a type 77 block and the type 99 entry. wc91 to wc94 and wc95 have empty bodies.
 */
using UnityEngine;
public partial class game_master : MonoBehaviour {
	/// <summary>
	/// Only wave_no values 1 to 11 have a layout, so any other value adds no entries at all. Every
	/// block here is type 0 or type 3, and both trailing arguments are always zero.
	/// </summary>
	public virtual void wc83() {
// ## 파일 위치 : Scripts/game_master.cs ##

// 스테이지별 wave 순서를 다루는 스크립트!
// 벽돌제작의 정보는 기본적으로 ec(block number, x_position, y_position, X_Go, Y_Go) 로 고정한다.
// block number, x_position, y_position 는 정수!
// 99, -1, N 은 wave가 바뀔 때를 의미한다.
		// Waves 1, 4, 7 and 10 share almost the same layout, as do 2, 5, 8 and 11, and 3, 6 and 9.
		// Editing one of them does not change its repeats.
		if (wave_no == 1)
		{
		  
		  
		  
		  // Wave 1 differs from waves 4 and 10: it has a type 3 block at (4,6) and a block at
		  // (4,8), but none at (1,5) or (3,8).
		  ec (0, 0+2, 0+5, 0, 0) ;
		  ec (0, 0+4, 0+8, 0, 0);
		  ec (3, 0+4, 0+6, 0, 0);
		  ec (0, 0+5, 0+4, 0, 0);
		  ec (0, 0+6, 0+7, 0, 0);
		  ec (0, 0+8, 0+3, 0, 0);
		  ec (0, 0+9, 0+6, 0, 0);
		  ec (0, 0+11, 0+2, 0, 0);
	      ec (0, 0+12, 0+5, 0, 0);
		  ec (0, 0+14, 0+1, 0, 0);
		  ec (0, 0+15, 0+4, 0, 0);
		  // The x of -1 follows the wave-change rule in the header; only wave 11 ends with 16 in
		  // that place.
		  ec (99, -1, 5, 0, 0);
		  
		}
		else if (wave_no == 2)
		{ 
		 
		  // Waves 2, 5 and 8 are identical entry for entry, and wave 11 repeats them with one
		  // extra block.
		  ec (0, 0+1, 0+0, 0, 0);
		  ec (0, 0+2, 0+3, 0, 0);
		  ec (3, 0+3, 0+2, 0, 0);
		  ec (0, 0+3, 0+0, 0, 0);
		  ec (0, 0+4, 0+3, 0, 0);
		  ec (0, 0+5, 0+0, 0, 0);
		  ec (0, 0+7, 0+4, 0, 0);
		  ec (0, 0+8, 0+1, 0, 0);
		  ec (0, 0+10, 0+5, 0, 0);
		  ec (0, 0+11, 0+2, 0, 0);
	      ec (0, 0+13, 0+6, 0, 0);
		  ec (0, 0+14, 0+3, 0, 0);
		  ec (99, -1, 5, 0, 0);
		
		} 
		else if (wave_no == 3)
		{ 
		 
		  // Waves 3, 6 and 9 are identical: three blocks stacked in column 11 at rows 6, 4 and 2,
		  // with the type 3 block in the middle.
		  ec (0, 0+0, 0+7, 0, 0);
		  ec (0, 0+1, 0+4, 0, 0);
		  ec (0, 0+3, 0+8, 0, 0);
		  ec (0, 0+4, 0+5, 0, 0);
		  ec (0, 0+5, 0+5, 0, 0);
		  ec (0, 0+11, 0+6, 0, 0);
		  ec (3, 0+11, 0+4, 0, 0);
	      ec (0, 0+11, 0+2, 0, 0);
		  ec (99, -1, 5, 0, 0);
		
		} 
		else if (wave_no == 4)
		{
		  
		  
		  
		  // Waves 4 and 10 are identical and hold no type 3 block.
		  ec (0, 0+1, 0+5, 0, 0) ;
		  ec (0, 0+2, 0+5, 0, 0);
		  ec (0, 0+3, 0+8, 0, 0);
		  ec (0, 0+5, 0+4, 0, 0);
		  ec (0, 0+6, 0+7, 0, 0);
		  ec (0, 0+8, 0+3, 0, 0);
		  ec (0, 0+9, 0+6, 0, 0);
		  ec (0, 0+11, 0+2, 0, 0);
	      ec (0, 0+12, 0+5, 0, 0);
		  ec (0, 0+14, 0+1, 0, 0);
		  ec (0, 0+15, 0+4, 0, 0);
		  ec (99, -1, 5, 0, 0);
		  
		}
		else if (wave_no == 5)
		{ 
		 
		  ec (0, 0+1, 0+0, 0, 0);
		  ec (0, 0+2, 0+3, 0, 0);
		  ec (3, 0+3, 0+2, 0, 0);
		  ec (0, 0+3, 0+0, 0, 0);
		  ec (0, 0+4, 0+3, 0, 0);
		  ec (0, 0+5, 0+0, 0, 0);
		  ec (0, 0+7, 0+4, 0, 0);
		  ec (0, 0+8, 0+1, 0, 0);
		  ec (0, 0+10, 0+5, 0, 0);
		  ec (0, 0+11, 0+2, 0, 0);
	      ec (0, 0+13, 0+6, 0, 0);
		  ec (0, 0+14, 0+3, 0, 0);
		  ec (99, -1, 5, 0, 0);
		
		} 
		else if (wave_no == 6)
		{ 
		 
		  ec (0, 0+0, 0+7, 0, 0);
		  ec (0, 0+1, 0+4, 0, 0);
		  ec (0, 0+3, 0+8, 0, 0);
		  ec (0, 0+4, 0+5, 0, 0);
		  ec (0, 0+5, 0+5, 0, 0);
		  ec (0, 0+11, 0+6, 0, 0);
		  ec (3, 0+11, 0+4, 0, 0);
	      ec (0, 0+11, 0+2, 0, 0);
		  ec (99, -1, 5, 0, 0);
		
		} 
		else if (wave_no == 7)
		{
		  
		  
		  
		  // Wave 7 is wave 4 plus a type 3 block at (4,6).
		  ec (0, 0+1, 0+5, 0, 0) ;
		  ec (0, 0+2, 0+5, 0, 0);
		  ec (0, 0+3, 0+8, 0, 0);
		  ec (3, 0+4, 0+6, 0, 0);
		  ec (0, 0+5, 0+4, 0, 0);
		  ec (0, 0+6, 0+7, 0, 0);
		  ec (0, 0+8, 0+3, 0, 0);
		  ec (0, 0+9, 0+6, 0, 0);
		  ec (0, 0+11, 0+2, 0, 0);
	      ec (0, 0+12, 0+5, 0, 0);
		  ec (0, 0+14, 0+1, 0, 0);
		  ec (0, 0+15, 0+4, 0, 0);
		  ec (99, -1, 5, 0, 0);
		  
		}
		else if (wave_no == 8)
		{ 
		 
		  ec (0, 0+1, 0+0, 0, 0);
		  ec (0, 0+2, 0+3, 0, 0);
		  ec (3, 0+3, 0+2, 0, 0);
		  ec (0, 0+3, 0+0, 0, 0);
		  ec (0, 0+4, 0+3, 0, 0);
		  ec (0, 0+5, 0+0, 0, 0);
		  ec (0, 0+7, 0+4, 0, 0);
		  ec (0, 0+8, 0+1, 0, 0);
		  ec (0, 0+10, 0+5, 0, 0);
		  ec (0, 0+11, 0+2, 0, 0);
	      ec (0, 0+13, 0+6, 0, 0);
		  ec (0, 0+14, 0+3, 0, 0);
		  ec (99, -1, 5, 0, 0);
		
		} 
		else if (wave_no == 9)
		{ 
		 
		  ec (0, 0+0, 0+7, 0, 0);
		  ec (0, 0+1, 0+4, 0, 0);
		  ec (0, 0+3, 0+8, 0, 0);
		  ec (0, 0+4, 0+5, 0, 0);
		  ec (0, 0+5, 0+5, 0, 0);
		  ec (0, 0+11, 0+6, 0, 0);
		  ec (3, 0+11, 0+4, 0, 0);
	      ec (0, 0+11, 0+2, 0, 0);
		  ec (99, -1, 5, 0, 0);
		
		} 
		else if (wave_no == 10)
		{
		  
		  
		  
		  ec (0, 0+1, 0+5, 0, 0) ;
		  ec (0, 0+2, 0+5, 0, 0);
		  ec (0, 0+3, 0+8, 0, 0);
		  ec (0, 0+5, 0+4, 0, 0);
		  ec (0, 0+6, 0+7, 0, 0);
		  ec (0, 0+8, 0+3, 0, 0);
		  ec (0, 0+9, 0+6, 0, 0);
		  ec (0, 0+11, 0+2, 0, 0);
	      ec (0, 0+12, 0+5, 0, 0);
		  ec (0, 0+14, 0+1, 0, 0);
		  ec (0, 0+15, 0+4, 0, 0);
		  ec (99, -1, 5, 0, 0);
		  
		}
		else if (wave_no == 11)
		{ 
		 
		  ec (0, 0+1, 0+0, 0, 0);
		  ec (0, 0+2, 0+3, 0, 0);
		  ec (3, 0+3, 0+2, 0, 0);
		  ec (0, 0+3, 0+0, 0, 0);
		  ec (0, 0+4, 0+3, 0, 0);
		  ec (0, 0+5, 0+0, 0, 0);
		  ec (0, 0+7, 0+4, 0, 0);
		  ec (0, 0+8, 0+1, 0, 0);
		  ec (0, 0+10, 0+5, 0, 0);
		  ec (0, 0+11, 0+2, 0, 0);
	      ec (0, 0+13, 0+6, 0, 0);
		  ec (0, 0+14, 0+3, 0, 0);
		  // Wave 11 is the only wave here with a second type 3 block, placed in the last column at
		  // row 6.
		  ec (3, 0+15, 0+6, 0, 0);
		  // This ends with x 16 instead of the -1 used by waves 1 to 10.
		  ec (99, 16, 5, 0, 0);
		
		} 

	}

	
	//####################################↓↓↓炎下
		public virtual void wc84() {
			
			// This method uses block types 0, 3, 4, 5, 6, 7 and 9, and the types that take nonzero
			// trailing arguments keep fixed patterns across all eleven waves.
			if (wave_no == 1)
			{
				ec (0, 0+1, 0+6, 0, 0) ;
				ec (0, 0+1, 0+1, 0, 0) ;
				// Type 7 takes X_Go from 1.5 to 2.7 and Y_Go from 0.1 to 0.4 in this method, and
				// it sits on row 8 in every wave but wave 4.
				ec (7, 0+3, 0+8, 2.4f, 0.2f);
				ec (0, 0+6, 0+6, 0, 0);
				ec (0, 0+6, 0+1, 0, 0);
				ec (7, 0+7, 0+8, 2.6f, 0.1f);
				ec (0, 0+9, 0+8, 0, 0);
				ec (0, 0+9, 0+0, 0, 0);
				// Type 4 always gets 1 and 0.5f here.
				ec (4, 0+10, 0+2, 1, 0.5f);
				ec (4, 0+11, 0+6, 1, 0.5f);
				ec (0, 0+11, 0+2, 0, 0);
				ec (0, 0+13, 0+7, 0, 0);
				ec (3, 0+14, 0+6, 0, 0);
				// Type 5 always gets y -1 in this method, an X_Go from 1 to 2 and a whole-number
				// Y_Go from 3 to 9.
				ec (5, 0+14, -1, 2, 7);
				ec (99, -1, 5, 0, 0);
			}
			else if (wave_no == 2)
			{
				// Type 9 takes a whole-number X_Go from 79 to 134 and a Y_Go from 1.5 to 3.5 in
				// half steps.
				ec (9, 0+2, 0+0, 79, 2.5f);
				ec (0, 0+3, 0+7, 0, 0);
				ec (4, 0+5, 0+6, 1, 0.5f);
				ec (0, 0+5, 0+3, 0, 0);
				// For type 6 the last argument is always a multiple of 30 from 0 to 360, and X_Go
				// runs from 0.5 to 3.
				ec (6, 0+5, 0+0, 0.6f, 60);
				ec (5, 0+10, -1, 2, 8);
				ec (9, 0+12, 0+8, 114, 2.5f);
				ec (0, 0+13, 0+7, 0, 0);
				ec (4, 0+13, 0+2, 1, 0.5f);
				ec (0, 0+14, 0+2, 0, 0);
				ec (6, 0+15, 0+7, 0.8f, 330);
				ec (3, 0+5, 0+5, 0, 0);
				ec (3, 0+9, 0+4, 0, 0);
				ec (99, -1, 5, 0, 0);
			}
			else if (wave_no == 3)
			{
				// Waves 3, 8 and 10 place no type 3 block, and wave 11 places two.
				ec (0, 0+1, 0+3, 0, 0);
				ec (6, 0+3, 0+8, 2, 240);
				ec (4, 0+4, 0+2, 1, 0.5f);
				ec (5, 0+4, -1, 1.6f, 5);
				ec (0, 0+5, 0+7, 0, 0);
				ec (0, 0+6, 0+2, 0, 0);
				ec (7, 0+7, 0+8, 1.6f, 0.1f);
				ec (0, 0+9, 0+8, 0, 0);
				ec (5, 0+11, -1, 1.4f, 9);
				ec (9, 0+12, 0+1, 111, 3.5f);
				ec (0, 0+13, 0+7, 0, 0);
				ec (4, 0+13, 0+6, 1, 0.5f);
				ec (6, 0+13, 0+3, 0.7f, 300);
				ec (5, 0+14, -1, 2, 6);
				ec (99, -1, 5, 0, 0);
			}
			else if (wave_no == 4)
			{
				ec (0, 0+1, 0+4, 0, 0);
				ec (0, 0+2, 0+0, 0, 0);
				ec (6, 0+4, 0+0, 1, 30);
				ec (0, 0+5, 0+7, 0, 0);
				ec (4, 0+5, 0+3, 1, 0.5f);
				ec (0, 0+6, 0+2, 0, 0);
				ec (0, 0+7, 0+8, 0, 0);
				ec (7, 0+9, 0+5, 2.3f, 0.2f);
				ec (0, 0+11, 0+7, 0, 0);
				ec (0, 0+11, 0+2, 0, 0);
				ec (5, 0+11, -1, 1.8f, 8);
				ec (4, 0+12, 0+5, 1, 0.5f);
				ec (0, 0+12, 0+0, 0, 0);
				ec (6, 0+13, 0+2, 0.6f, 360);
				ec (9, 0+14, 0+0, 128, 1.5f);
				ec (3, 0+4, 0+5, 0, 0);
				ec (99, -1, 5, 0, 0);
			}
			else if (wave_no == 5)
			{
				ec (0, 0+1, 0+7, 0, 0) ;
				ec (0, 0+1, 0+1, 0, 0) ;
				ec (4, 0+3, 0+6, 1, 0.5f);
				ec (0, 0+3, 0+5, 0, 0);
				ec (0, 0+3, 0+0, 0, 0);
				ec (0, 0+5, 0+7, 0, 0);
				ec (0, 0+5, 0+0, 0, 0);
				ec (4, 0+6, 0+2, 1, 0.5f);
				ec (7, 0+7, 0+8, 2, 0.1f);
				ec (9, 0+7, 0+7, 119, 2.5f);
				ec (6, 0+9, 0+6, 1.1f, 0);
				ec (6, 0+9, 0+1, 1.5f, 180);
				ec (5, 0+10, -1, 1.6f, 7);
				ec (0, 0+11, 0+8, 0, 0);
				ec (0, 0+12, 0+4, 0, 0);
				ec (9, 0+15, 0+2, 97, 2.5f);
				ec (3, 0+3, 0+4, 0, 0);
				ec (99, -1, 5, 0, 0);
			}
			else if (wave_no == 6)
			{
				ec (0, 0+1, 0+8, 0, 0) ;
				ec (0, 0+1, 0+0, 0, 0) ;
				ec (0, 0+2, 0+6, 0, 0);
				ec (0, 0+3, 0+1, 0, 0);
				ec (0, 0+4, 0+8, 0, 0);
				ec (4, 0+5, 0+4, 1, 0.5f);
				ec (7, 0+7, 0+8, 2.7f, 0.3f);
				ec (6, 0+7, 0+0, 0.5f, 90);
				ec (6, 0+8, 0+0, 0.7f, 240);
				ec (0, 0+9, 0+0, 0, 0);
				ec (6, 0+11, 0+7, 0.7f, 360);
				ec (0, 0+12, 0+7, 0, 0);
				ec (0, 0+12, 0+0, 0, 0);
				ec (5, 0+13, -1, 1.8f, 5);
				ec (4, 0+14, 0+6, 1, 0.5f);
				ec (0, 0+14, 0+4, 0, 0);
				ec (0, 0+15, 0+8, 0, 0);
				ec (3, 0+3, 0+3, 0, 0);
				ec (99, -1, 5, 0, 0);
			}
			else if (wave_no == 7)
			{
				ec (0, 0+0, 0+0, 0, 0) ;
				ec (6, 0+1, 0+7, 1.2f, 300);
				ec (9, 0+1, 0+1, 107, 3.5f);
				ec (0, 0+3, 0+7, 0, 0);
				ec (0, 0+5, 0+1, 0, 0);
				ec (9, 0+6, 0+8, 111, 3.5f);
				ec (0, 0+8, 0+0, 0, 0);
				ec (0, 0+9, 0+7, 0, 0);
				ec (4, 0+9, 0+4, 1, 0.5f);
				ec (0, 0+11, 0+0, 0, 0);
				ec (9, 0+13, 0+7, 115, 3);
				ec (0, 0+13, 0+5, 0, 0);
				ec (4, 0+13, 0+2, 1, 0.5f);
				ec (7, 0+15, 0+8, 2.1f, 0.1f);
				ec (0, 0+15, 0+1, 0, 0);
				ec (3, 0+12, 0+2, 0, 0);
				ec (99, -1, 5, 0, 0);
			}
			else if (wave_no == 8)
			{

				ec (0, 0+1, 0+4, 0, 0);
				ec (5, 0+1, -1, 1.1f, 5);

				ec (0, 0+4, 0+8, 0, 0);
				ec (4, 0+4, 0+4, 1, 0.5f);
				ec (5, 0+4, -1, 1.6f, 7);

				ec (0, 0+7, 0+0, 0, 0);

				ec (0, 0+10, 0+4, 0, 0);
				ec (5, 0+10, -1, 1.1f, 8);
				ec (4, 0+11, 0+6, 1, 0.5f);

				ec (9, 0+14, 0+2, 121, 3.5f);
				ec (7, 0+15, 0+8, 1.5f, 0.3f);
				
				ec (99, -1, 5, 0, 0);
			}
			else if (wave_no == 9)
			{
				ec (4, 0+2, 0+1, 1, 0.5f);

				ec (6, 0+5, 0+5, 1.4f, 330);
				ec (6, 0+5, 0+1, 1.2f, 360);

				ec (7, 0+7, 0+8, 2.2f, 0.1f);

				ec (0, 0+8, 0+6, 0, 0);

				ec (0, 0+10, 0+2, 0, 0);
				ec (5, 0+10, -1, 1.7f, 7);
				ec (6, 0+11, 0+7, 0.5f, 240);
				ec (6, 0+12, 0+2, 0.5f, 330);
				ec (9, 0+13, 0+8, 134, 3.5f);

				ec (7, 0+15, 0+8, 1.8f, 0.2f);
				
				ec (3, 0+2, 0+7, 0, 0);

				ec (99, -1, 5, 0, 0);
			}
			else if (wave_no == 10)
			{
				ec (4, 0+0, 0+8, 1, 0.5f);
				ec (4, 0+2, 0+5, 1, 0.5f);
				ec (6, 0+3, 0+2, 0.6f, 150);

				ec (0, 0+4, 0+7, 0, 0);
				ec (0, 0+4, 0+2, 0, 0);
				ec (5, 0+4, -1, 1.3f, 8);

				ec (0, 0+6, 0+7, 0, 0);
				ec (0, 0+6, 0+2, 0, 0);
				ec (6, 0+7, 0+5, 0.9f, 120);

				ec (0, 0+9, 0+7, 0, 0);
				ec (4, 0+9, 0+3, 1, 0.5f);
				ec (6, 0+12, 0+6, 3, 360);

				ec (9, 0+14, 0+6, 112, 3.5f);
				ec (0, 0+13, 0+2, 0, 0);
				ec (5, 0+13, -1, 1, 6);

				ec (4, 0+14, 0+4, 1, 0.5f);
				ec (7, 0+15, 0+8, 2.2f, 0.4f);

				ec (99, -1, 5, 0, 0);
			}
			else if (wave_no == 11)
			{
				ec (0, 0+1, 0+7, 0, 0);
				ec (9, 0+1, 0+1, 111, 3.5f);

				ec (4, 0+2, 0+5, 1, 0.5f);

				
				ec (6, 0+5, 0+8, 1, 60);
				
				ec (5, 0+5, -1, 2, 3);

				ec (0, 0+6, 0+2, 0, 0);

				ec (4, 0+10, 0+6, 1, 0.5f);
				ec (0, 0+10, 0+2, 0, 0);
				ec (9, 0+11, 0+1, 127, 1.5f);

				ec (0, 0+13, 0+6, 0, 0);
				ec (6, 0+13, 0+2, 0.9f, 210);
				ec (9, 0+14, 0+7, 127, 2.5f);

				ec (7, 0+15, 0+8, 2.5f, 0.4f);
				
				ec (3, 0+1, 0+3, 0, 0);
				ec (3, 0+11, 0+3, 0, 0);

				// As in wc83, the last wave ends with x 16 rather than -1.
				ec (99, 16, 5, 0, 0);
			}
		}
		//################################ ↑↑↑↑炎下
		
		
	public virtual void wc91() {
	}//空の関数

	/// <summary>
	/// Calling any of these empty methods adds no blocks and no wave-change entry.
	/// </summary>
	public virtual void wc92() {
	}//空の関数
		public virtual void wc93() {
	}//空の関数
			public virtual void wc94() {
	}//空の関数

// boss 한번만 만들 수 있도록!    
	public virtual void wc15() {
			// Instantiate names its copy after the prefab plus "(Clone)", so this finds an
			// existing boss1 spawned by the line below. A boss is spawned only when none is found
			// and boss_kill is still false.
			if (GameObject.Find("boss1(Clone)") == null && !boss_kill)
			{ 
				GameObject obj;
				obj = Instantiate(Resources.Load("prefab/boss1")) as GameObject;
				// The object has no parent, so its local position is also its world position.
				// Every boss method uses the same point.
				obj.transform.localPosition = new Vector3(5.5f, -8, -2);
				// The spawn branch calls wave_create instead of adding ec entries, so it adds no
				// type 99 entry of its own.
				wave_create();
			}
			else
			{
				// Integer Random.Range leaves out its upper bound, so columns run 0 to 15, rows 0
				// to 8 for the type 0 block and 1 to 7 for the type 77 block.
				ec (0,Random.Range(0,16),Random.Range(0,9), 0, 0);
				ec (77,Random.Range(0,16),Random.Range(1,8), 0, 0);
				ec (99, -1, 5, 0, 0);
			}
			}
	
			
		
	public virtual void wc25() {
			// This follows wc15 with boss2, but its fallback places only the type 77 block.
			if (GameObject.Find("boss2(Clone)") == null && !boss_kill)
			{ 
				GameObject obj;
				obj = Instantiate(Resources.Load("prefab/boss2")) as GameObject;
				obj.transform.localPosition = new Vector3(5.5f, -8, -2);
				wave_create();
			}
			else
			{
				ec (77,Random.Range(0,16),Random.Range(1,8), 0, 0);
				ec (99, -1, 5, 0, 0);
			}
			}
	
			
	public virtual void wc35() {
	
		if (GameObject.Find("boss3(Clone)") == null && !boss_kill)
			{ 
				GameObject obj;
				obj = Instantiate(Resources.Load("prefab/boss3")) as GameObject;
				obj.transform.localPosition = new Vector3(5.5f, -8, -2);
				wave_create();
			}
			else
			{
			// pos_1 is 2 to 7, and the stack covers rows pos_1-2 to pos_1+1. For pos_1 = 5 that is
			// rows 3, 4, 5 and 6 in column 1.
			var pos_1 = Random.Range(2,8);
				ec (0,1,pos_1, 0, 0);ec (0,1,pos_1+1, 0, 0);ec (0,1,pos_1-1, 0, 0);ec (0,1,pos_1-2, 0, 0);
				// Columns start at 2 here, so the type 77 block never shares column 1 with the
				// stack above.
				ec (77,Random.Range(2,16),Random.Range(1,8), 0, 0);
				ec (99, -1, 5, 0, 0);
			}
			
			}
	public virtual void wc45() {
	
			// Same spawn-or-fallback pattern as wc15, with boss4 and only a type 77 block in the
			// fallback.
			if (GameObject.Find("boss4(Clone)") == null && !boss_kill)
			{ 
				GameObject obj;
				obj = Instantiate(Resources.Load("prefab/boss4")) as GameObject;
				obj.transform.localPosition = new Vector3(5.5f, -8, -2);
				wave_create();
			}
			else
			{
				ec (77,Random.Range(0,16),Random.Range(1,8), 0, 0);
				ec (99, -1, 5, 0, 0);
			}
			
			}
			public virtual void wc55() {
	
			// Same pattern as wc15, with boss5 and only a type 77 block in the fallback.
			if (GameObject.Find("boss5(Clone)") == null && !boss_kill)
			{ 
				GameObject obj;
				obj = Instantiate(Resources.Load("prefab/boss5")) as GameObject;
				obj.transform.localPosition = new Vector3(5.5f, -8, -2);
				wave_create();
			}
			else
			{
			ec (77,Random.Range(0,16),Random.Range(1,8), 0, 0);
			ec (99, -1, 5, 0, 0);
			}
			}
	public virtual void wc65() {
	
			if (GameObject.Find("boss6(Clone)") == null && !boss_kill)
			{ 
				GameObject obj;
				obj = Instantiate(Resources.Load("prefab/boss6")) as GameObject;
				obj.transform.localPosition = new Vector3(5.5f, -8, -2);
				wave_create();
			}
			else
			{
				
				// The three type 7 blocks take columns 0 to 4, 6 to 10 and 11 to 15, so column 5
				// is never chosen. Rows run 0 to 7, and the float ranges include both ends, giving
				// X_Go 2.0 to 6.0 and Y_Go 0.1 to 0.3.
				ec (7,Random.Range(0,5),Random.Range(0,8), Random.Range(2.0f,6.0f), Random.Range(0.1f,0.3f));
			
				ec (7,Random.Range(6,11),Random.Range(0,8), Random.Range(2.0f,6.0f), Random.Range(0.1f,0.3f));

				ec (7,Random.Range(11,16),Random.Range(0,8), Random.Range(2.0f,6.0f), Random.Range(0.1f,0.3f));
				ec (77,Random.Range(0,16),Random.Range(1,8), 0, 0);
				ec (99, -1, 5, 0, 0);
			}
			}
			public virtual void wc75() {
			// Same pattern as wc15, with boss7 and only a type 77 block in the fallback.
			if (GameObject.Find("boss7(Clone)") == null && !boss_kill)
			{ 
				GameObject obj;
				obj = Instantiate(Resources.Load("prefab/boss7")) as GameObject;
				obj.transform.localPosition = new Vector3(5.5f, -8, -2);
				wave_create();
			}
			else
			{

				ec (77,Random.Range(0,16),Random.Range(1,8), 0, 0);
				ec (99, -1, 5, 0, 0);
			}
			}
	public virtual void wc85() {
			if (GameObject.Find("boss8(Clone)") == null && !boss_kill)
			{ 
				GameObject obj;
				obj = Instantiate(Resources.Load("prefab/boss8")) as GameObject;
				obj.transform.localPosition = new Vector3(5.5f, -8, -2);
				wave_create();
			}
			else
			{
				// X_Go falls between 0.5 and 1.6. The last argument is 30 times a whole number
				// from 0 to 11, so a draw of 7 gives 210, and 360 never comes up.
				ec (6,Random.Range(0,16),Random.Range(0,8), 0.5f+Random.Range(0.0f,1.1f), 30*Random.Range(0,12));
				ec (77,Random.Range(0,16),Random.Range(1,8), 0, 0);
				ec (99, -1, 5, 0, 0);
			}
			
			}
	/// <summary>
	/// An empty body, so this boss stage neither spawns a boss nor adds blocks.
	/// </summary>
	public virtual void wc95() {

	}//空の関数
}

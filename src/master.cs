using UnityEngine;
// 파일 경로 : Scripts/master.cs

// 스테이지 별 씰 획득 정보와 클리어한 스테이지 정보를 load해오는 기능을 다룬다.
// stage에서 scene지정 , title에서의 메뉴 histroy 정보를 다룬다.
[System.Serializable]
public class master : MonoBehaviour {
// 정적 변수 : 어떤 스크립트를 닫더라도 다시 여는 일 없게하는 것
// ↑ initial value 할당 X ;: 자동으로 0 할당

	[System.NonSerialized]
	public static int StageSel_L ;// 월드-1
	[System.NonSerialized]
	public static int StageSel_S ;// 스테이지-1
	[System.NonSerialized]
	public static int[,] StageStar = new int[10,6] ;// 좌표로 불러오기
	[System.NonSerialized]
	public static int[,] StageTry = new int[10,6] ;
	[System.NonSerialized]
	public static int CandleScore;	//中ボス出現カウント


	public virtual void Start() {
		
		CandleScore = PlayerPrefs.GetInt("CS");
		// Index 0 is never read and stays 0. Keys join both digits, so i = 2, j = 3 reads "SS23",
		// and missing keys give 0.
		for ( int i = 1 ; i < 10 ; i++){
			for ( int j = 1 ; j < 6 ; j++){
				StageStar[i,j] = PlayerPrefs.GetInt("SS"+i+j);
				StageTry[i,j] =  PlayerPrefs.GetInt("ST"+i+j);
			}
		}
		// This is set after loading, so it ignores whatever was saved.
		StageTry[1,1] = 1 ;

		
		}
	public virtual void Update() {
		if(Input.GetMouseButtonDown(0)) Application.LoadLevel("stage_select");
	}
}

/*
 * Shows each of level 04's three gem icons when its saved flag, read once at Start, equals 1, and
 * hides it when the flag is 0.
 */
using UnityEngine; 

[System.Serializable]
public class Level04Gems : MonoBehaviour
{
	public GameObject Gem01; 
	public GameObject Gem02;
	public GameObject Gem03; 
	private object levelGem01;
	private object levelGem02;
	private object levelGem03;

	public virtual void  Start (){
	// A missing key reads as 0, so an uncollected gem stays hidden.
	levelGem01 = PlayerPrefs.GetInt("2level04Gem01");
	levelGem02 = PlayerPrefs.GetInt("2level04Gem02");
	levelGem03 = PlayerPrefs.GetInt("2level04Gem03");
	}
 
 	public virtual void  Update (){
	// Each gem is checked on its own, and a value other than 0 or 1 leaves that icon as it was.
	if (object.Equals(levelGem01, 1)) 
			{
				Gem01.gameObject.SetActive(true);
			}
		else if (levelGem01 == null || object.Equals(levelGem01, 0)) 
			{
				Gem01.gameObject.SetActive(false);
			}
	if (object.Equals(levelGem02, 1)) 
			{
				Gem02.gameObject.SetActive(true);
			}
		else if (levelGem02 == null || object.Equals(levelGem02, 0)) 
			{
				Gem02.gameObject.SetActive(false);
			}
	if (object.Equals(levelGem03, 1)) 
			{
				Gem03.gameObject.SetActive(true);
			}
		else if (levelGem03 == null || object.Equals(levelGem03, 0)) 
			{
				Gem03.gameObject.SetActive(false);
			}
}

	public virtual void  Main (){
	}
}

/*
 * Shows and hides a rating popup by fading its listed objects in sequence and moving the popup
 * along y with iTween. Start makes every object transparent, Ratepopupopen fades them in one by
 * one, and Ratepopupdown fades them out in reverse before moving the popup away.
 */
using UnityEngine;

public class Ratepopup : MonoBehaviour {

	public int[] Showratepopuplevels;

	public GameObject[] Allobjs;

	public static Ratepopup obj;
	public TextMesh Ratetext;
	public bool Israteshow=false;
	
	
	void Awake()
	{
		// Set in Awake so other scripts can reach it before any Start runs.
		obj=this;
	}
	
	// Use this for initialization
	void Start () {
		for(int i=0;i<Allobjs.Length;i++)
		{
			iTween.FadeTo(Allobjs[i],iTween.Hash("a",0,"time",0.01f));
		}
	
	}
	
	
	
	public void Ratepopupopen()
	{
		
		iTween.MoveTo(gameObject,iTween.Hash("y",UIResolutionSet.newPosX(-1),"time",0.01f,"easetype","Linear"));
		float temp=0f;
		for(int m=0;m<Allobjs.Length;m++)
		{
			// With three objects the fade-in delays are 0, 0.15 and 0.3 s.
			iTween.FadeTo(Allobjs[m].gameObject,iTween.Hash("a",1,"time",0.25f,"delay",temp,"easetype","linear"));
			temp=temp+0.15f;
		}
		Israteshow=true;
		
	}
	
	public void Ratepopupdown()
	{
		
		float temp=0f;
		for(int m=Allobjs.Length-1;m>=0;m--)
		{
			iTween.FadeTo(Allobjs[m].gameObject,iTween.Hash("a",0,"time",0.15f,"delay",temp,"easetype","linear"));
			temp=temp+0.1f;
		}
		// With four objects the last fade ends at 0.45 s, well before this one-second delayed
		// move.
		iTween.MoveTo(gameObject,iTween.Hash("y",UIResolutionSet.newPosX(15),"time",0.01f,"delay",1f,"easetype","Linear"));
		Israteshow=false;
		
	}
}

/*
 * Slides the settings panel in to local y 0 or out to local y 1500 with quarter-second linear
 * iTween moves; Obj exposes the instance.
 */
using UnityEngine;

public class Setttingspage : MonoBehaviour {
	
	
	
	public GameObject[] Settingsgrp;
	
	public static  Setttingspage Obj;
	
	void Start()
	{
		Obj=this;
	}
	
	public void Settingsup()
	{
		iTween.MoveTo(gameObject,iTween.Hash("y",0,"time",0.25f,"easetype","Linear","islocal",true));
	}
	
	public void Settingsdown()
	{
		iTween.MoveTo(gameObject,iTween.Hash("y",1500,"time",0.25f,"delay",0.00f,"easetype","Linear","islocal",true));
	}
	
	
}

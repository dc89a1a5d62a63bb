/*
 * Fills a grid with one button per elite entry of the given data, reusing pooled objects and
 * cloning the template only when the pool runs short. It then hides surplus buttons, sets the
 * shared title and repositions the grid.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AdvanceManager : MonoBehaviour 
{
	public GameObject plotBtn2;

	public UISprite backGround;
	public UILabel TitleLab;
	public UIGrid grid;

	/// <summary>
	/// Only grows; surplus objects are hidden, never destroyed.
	/// </summary>
	public List<GameObject> mObjPool = new List<GameObject>();

	void Start () 
	{
	
	}

	public void Init(ActivityAdvanceShowData advanceShowData)
	{
		int index = 0;
		foreach(ActivityAdvanceEliteShowData eliteShowData in advanceShowData.mActivityAdvanceEliteShowData.Values)
		{
			GameObject go = null;
			if(index >= mObjPool.Count)
			{
				go = GameObject.Instantiate(plotBtn2) as GameObject;
				go.transform.parent = grid.transform;
				go.transform.localPosition = Vector3.zero;
				go.transform.localScale = plotBtn2.transform.localScale;

				mObjPool.Add(go);
			}
			else
			{
				go = mObjPool[index];
			}
			go.GetComponent<PlotBtn2Script>().Init(eliteShowData);
			go.SetActive(true);

			index++;
		}

		// With 5 pooled and 3 entries, indices 3 and 4 are hidden.
		for(int i = index ; i < mObjPool.Count ; i++){
			mObjPool[i].SetActive(false);
		}
		PlotManager.Instance.titleLabel.text = advanceShowData.mActivityPro.tName;
		grid.repositionNow = true;
	}

	void HideSelf()
	{
		gameObject.SetActive(false);
	}
}

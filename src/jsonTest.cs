/*
 * Downloads a JSON news feed at startup and fills the panels in order with each item's title, its
 * image and its text cut to twenty words.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using MiniJSON;
using Boo.Lang.Runtime;

[System.Serializable]
public class jsonTest : MonoBehaviour
{
	public Array titles = new Array();
	public Array images = new Array();
	public Array links = new Array();
	public Array descriptions = new Array();
	public Panel [] panel;
	public string url = "http://feed-host.example/getnews";
	
	/// <summary>
	/// Yielding the request pauses this coroutine until the download ends; the feed must be a JSON
	/// list of objects with "title", "img" and "content" keys.
	/// </summary>
	public virtual IEnumerator Start () {
		WWW www = new WWW(url);
		yield return www;
		if( www.error == null){
			foreach (var item in Json.Deserialize(www.data) as List<object> ){
				titles.Add((item as Dictionary<string,object>)["title"] as string);
				images.Add((item as Dictionary<string,object>)["img"] as string);
				descriptions.Add((item as Dictionary<string,object>)["content"] as string);
			}
			// Panel i takes feed item i; the rest stay empty when the feed has fewer items than
			// panels.
			for(int i = 0;i < panel.Length && i < titles.length;i++){
				panel[i].InsertTitle(titles[i] as string);
				panel[i].Hide();
				// Each image loads in its own coroutine, so panels don't wait on each other.
				StartCoroutine_Auto(panel[i].InsertImage(images[i] as string));
				string descFinal = CutString(descriptions[i] as string,20);
				panel[i].InsertBody(descFinal);
			}
		}else{
			Debug.Log("WWW Error: "+www.error);
		}
	}

	public virtual string CutString(string str, int num) {
		Array ary = new Array();
		ary = ((Array)(str.Split(new char[] {
						((char)(" "[0]))
					})));
		Array aryn = ary.slice(0,num);
		// With 25 words and num 20, the twentieth kept word becomes " ...", leaving 19 words
		// followed by the marker.
		if (ary.length > num)
			aryn[(aryn.length - 1)] =" ...";
		return aryn.join(" ");
	}
	
	public virtual void Main() {	
	}
	
}

/*
 * Holds a panel's title, body and image; InsertImage is a coroutine that waits for a download to
 * finish, then stores its texture.
 */
using System.Collections;
using UnityEngine;

public class Panel : MonoBehaviour
{
	public string title;
	public string body;
	public Texture2D image;

	public virtual void InsertTitle(string text) {
		title = text;
	}

	public virtual void InsertBody(string text) {
		body = text;
	}

	public virtual void Hide() {
		enabled = false;
	}

	public virtual IEnumerator InsertImage(string url) {
		WWW www = new WWW(url);
		yield return www;
		image = www.texture;
	}
}

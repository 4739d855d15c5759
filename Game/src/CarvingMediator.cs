/*
 * Routes the server reply "rPifengCorving" to the open CarvingWindow. The body is cast to
 * Proto51401722, and its insert list goes to rUpgrade, which refreshes the named slots, the bag
 * list and the force label. CarvingWindow registers this mediator on start and removes it by NAME
 * on destroy.
 */
using UnityEngine;
using System.Collections; 
using System.Collections.Generic;
using PureMVC.Interfaces;
using PureMVC.Patterns;
using Proto;

public class CarvingMediator : Mediator {
	public new const string NAME = "CarvingMediator";
	public CarvingMediator(object viewComonent) : base(NAME,viewComonent){}

	public CarvingWindow view{get{return ViewComponent as CarvingWindow;}}

	public override IList<string> ListNotificationInterests(){
		List<string> listString = new List<string>();
        listString.Add(@"rPifengCorving");
		return listString;
	}

	public override void HandleNotification (INotification notification){
		string name = notification.Name;
		object obj =  notification.Body;
		switch(name)
		{
		   // A body of another type makes the cast yield null, and reading insert then throws.
		   case "rPifengCorving":view.rUpgrade((obj as Proto51401722).insert); break;
		}
	}
}

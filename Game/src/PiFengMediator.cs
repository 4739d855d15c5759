/*
 * Delivers three cape replies to PiFengWindow: the info body goes to setData unchanged, the
 * upgrade body is cast to Proto51401721 for rUpgrade, and the wear body is unboxed to int for
 * rWear.
 */
using UnityEngine;
using System.Collections; 
using System.Collections.Generic;
using PureMVC.Interfaces;
using PureMVC.Patterns;
using Proto;

public class PiFengMediator : Mediator {
	public new const string NAME = "PiFengMediator";
	
	public PiFengMediator(object viewComponent) : base(NAME,viewComponent){}
	
	public PiFengWindow view{get{return ViewComponent as PiFengWindow;}}
	
	public override IList<string> ListNotificationInterests(){		
		List<string> listString = new List<string>();
		listString.Add(@"rPiFengInfo");
		listString.Add(@"rUpgradePiFeng");
		listString.Add(@"rWearPiFeng");
		return listString;
	}
	
	public override void HandleNotification (INotification notification){
		string name = notification.Name;
		object obj =  notification.Body; 
		switch(name){
		case "rPiFengInfo":view.setData(obj);break;
		case "rUpgradePiFeng":view.rUpgrade(obj as Proto51401721);break;
		// The direct cast throws if the body is not a boxed int.
		case "rWearPiFeng":view.rWear((int)obj);break;
		}
	}
}

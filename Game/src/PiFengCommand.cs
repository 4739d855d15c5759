/*
 * Maps cape request notifications to PifengProxy calls and passes the notification body on
 * unchanged. The proxy is fetched from the facade when the field is still null; "sPifengCorving",
 * sent by carving cells, goes to sUpgradePiFengCorving.
 */
using Proto;


public class PiFengCommand : PureMVC.Patterns.SimpleCommand
{
	private PifengProxy proxy;
	public override void Execute( PureMVC.Interfaces.INotification notification )
	{
		base.Execute( notification );

		string type = notification.Name;
		object param = notification.Body;

		if( proxy == null ) {
			this.proxy = this.Facade.RetrieveProxy(PifengProxy.NAME) as PifengProxy;
		}
	
		switch (type) {
		case "sPiFengInfo":proxy.sPiFengInfo();break;
		case "sUpgradePiFeng":proxy.sUpgradePiFeng(param); break;
		case "sWearPiFeng":proxy.sWearPiFeng(param); break;
		case "sPifengCorving":
			proxy.sUpgradePiFengCorving (param);
			break;
		}
	}
	
}

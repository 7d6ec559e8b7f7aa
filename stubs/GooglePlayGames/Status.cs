// Google Play services stand-in: Com.Google.Android.Gms.Common.Api.Status, the status a Result hands back (Indie.cs); it holds nothing.
namespace Com.Google.Android.Gms.Common.Api
{
	public class Status
	{
	}
}

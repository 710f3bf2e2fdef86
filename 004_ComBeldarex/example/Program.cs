// Example: connects to the offer-wall service, reads the points total, awards and spends some
// (and tries to spend more than is left), then opens the offers, printing each callback.
// Usage: dotnet run --project 004_ComBeldarex/example -- [points to award] [points to spend]
using System;
using Android.App;
using Com.Beldarex;

class Program
{
	/// <summary>
	/// One Java-backed object implements every notifier interface the example uses, so the same
	/// instance is passed to each call below. Each callback only writes its name and arguments to
	/// the console. It derives from Java.Lang.Object so that Java can hold and call it.
	/// </summary>
	class Printer : Java.Lang.Object, IBeldarexConnectNotifier, IBeldarexNotifier, IBeldarexAwardPointsNotifier,
		IBeldarexSpendPointsNotifier, IBeldarexEarnedPointsNotifier, IBeldarexViewNotifier, IBeldarexOffersNotifier
	{
		public void ConnectSuccess () { Console.WriteLine ("  callback: ConnectSuccess"); }
		public void ConnectFail () { Console.WriteLine ("  callback: ConnectFail"); }
		public void GetUpdatePoints (string currency, int total) { Console.WriteLine ("  callback: GetUpdatePoints " + total + " " + currency); }
		public void GetUpdatePointsFailed (string error) { Console.WriteLine ("  callback: GetUpdatePointsFailed " + error); }
		public void GetAwardPointsResponse (string currency, int total) { Console.WriteLine ("  callback: GetAwardPointsResponse " + total + " " + currency); }
		public void GetAwardPointsResponseFailed (string error) { Console.WriteLine ("  callback: GetAwardPointsResponseFailed " + error); }
		public void GetSpendPointsResponse (string currency, int total) { Console.WriteLine ("  callback: GetSpendPointsResponse " + total + " " + currency); }
		public void GetSpendPointsResponseFailed (string error) { Console.WriteLine ("  callback: GetSpendPointsResponseFailed " + error); }
		public void EarnedTapPoints (int amount) { Console.WriteLine ("  callback: EarnedTapPoints " + amount); }
		public void ViewWillOpen (int view) { Console.WriteLine ("  callback: ViewWillOpen " + view); }
		public void ViewDidOpen (int view) { Console.WriteLine ("  callback: ViewDidOpen " + view); }
		public void ViewWillClose (int view) { Console.WriteLine ("  callback: ViewWillClose " + view); }
		public void ViewDidClose (int view) { Console.WriteLine ("  callback: ViewDidClose " + view); }
		public void GetOffersResponse () { Console.WriteLine ("  callback: GetOffersResponse"); }
		public void GetOffersResponseFailed (string error) { Console.WriteLine ("  callback: GetOffersResponseFailed " + error); }
	}

	static void Main (string[] args)
	{
		// int.Parse throws on text that is not a whole number, so a bad argument ends the run
		// before any connect is tried. With no arguments the amounts are 25 and 10.
		int award = args.Length > 0 ? int.Parse (args [0]) : 25;
		int spend = args.Length > 1 ? int.Parse (args [1]) : 10;
		Printer printer = new Printer ();
		Console.WriteLine ("connect:");
		// Connects with a freshly constructed Activity, and the printer is the only notifier
		// passed here, so its ConnectSuccess or ConnectFail line is the one that can appear.
		BeldarexConnect.RequestBeldarexConnect (new Activity (), "example-app-id", "example-secret", null, printer);
		// The earned-points and view notifiers are attached to the shared instance on their own,
		// since no later call takes them as an argument.
		BeldarexConnect beldarex = BeldarexConnect.BeldarexConnectInstance;
		beldarex.SetEarnedPointsNotifier (printer);
		beldarex.SetBeldarexViewNotifier (printer);
		Console.WriteLine ("points:");
		beldarex.GetTapPoints (printer);
		Console.WriteLine ("award " + award + ":");
		beldarex.AwardTapPoints (award, printer);
		Console.WriteLine ("spend " + spend + ":");
		beldarex.SpendTapPoints (spend, printer);
		// Spends one more than was awarded. From a starting total T, awarding 25 and spending 10
		// leaves T + 15, so with the defaults the 26-point spend exceeds the balance only when T
		// is below 11.
		Console.WriteLine ("spend " + (award + 1) + ":");
		beldarex.SpendTapPoints (award + 1, printer);
		Console.WriteLine ("offers:");
		beldarex.ShowOffers (printer);
	}
}

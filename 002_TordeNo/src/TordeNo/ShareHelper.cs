/*
 * Builds a plain-text send intent and starts it from g.activity, so the system offers apps that
 * accept shared text.
 */
using Android.Content;
using TordeNo;

namespace TordeNo {
    internal static class ShareHelper
    {
        public static void shareLink(string title, string text, string url)
        {
            Intent sendIntent = new Intent();
            sendIntent.SetAction(Intent.ActionSend);
            sendIntent.SetType("text/plain");
            sendIntent.PutExtra(Intent.ExtraSubject, title);
            // The URL is appended to the text after one space, so apps that show only the text
            // still get the link.
            sendIntent.PutExtra(Intent.ExtraText, text + " " + url);
            g.activity.StartActivity(sendIntent);
        }

        public static void shareText(string text, string title="")
        {
            Intent sendIntent = new Intent();
            sendIntent.SetAction(Intent.ActionSend);
            sendIntent.SetType("text/plain");
            // With the default title an empty subject is sent.
            sendIntent.PutExtra(Intent.ExtraSubject, title);
            sendIntent.PutExtra(Intent.ExtraText, text);
            g.activity.StartActivity(sendIntent);
        }
    }
}

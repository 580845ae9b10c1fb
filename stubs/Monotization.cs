// A plain stand-in for the ad service behind Monotization: one interstitial is loaded at a time, and
// showing it uses it up.
public static class Monotization
{
    static bool loaded;
    public static void LoadAds() => loaded = true;

    public static void ShowAds()
    {
        if (loaded)
            Console.WriteLine("An ad was shown");
        loaded = false;
    }
}

namespace Obsalin;

public class AppSettings
{
    public string PhoneFormat { get; set; } = StringCipher.Decode("011", 1089165187);

    public string FilterPhoneInitial { get; set; } = StringCipher.Decode("ॱॸ॰ॸॷॸॶ", 1376717123);

    public string Username { get; set; } = "";

    public string Password { get; set; } = "";

    public bool IsSaveOnlyHasPhone { get; set; } = false;

    public int IntervalListMin { get; set; } = 1;

    public int IntervalListMax { get; set; } = 5;

    public int IntervalNextPageMin { get; set; } = 1;

    public int IntervalNextPageMax { get; set; } = 5;

    public int IntervalDetailMin { get; set; } = 1;

    public int IntervalDetailMax { get; set; } = 5;

    public string FilterUrls { get; set; } = StringCipher.Decode("", 1659483499);
}

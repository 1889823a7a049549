/*
 * Checks that ObjectToString and StringToObject keep public fields, and that StringToObject
 * returns the passed default object itself for null or malformed text.
 */
using Xunit;

public class JsonManagerTests
{
    [Fact]
    public void ObjectToStringAndStringToObjectKeepPublicFields()
    {
        MulLanguage tRow = new MulLanguage();
        tRow.ID = 3;
        tRow.EN = "Wrong gift code";

        MulLanguage tBack = JsonManager.StringToObject<MulLanguage>(JsonManager.ObjectToString(tRow));

        Assert.Equal(3, tBack.ID);
        Assert.Equal("Wrong gift code", tBack.EN);
    }

    [Fact]
    public void StringToObjectHandsBackTheNewObjectForAnEmptyOrBrokenText()
    {
        MulLanguage tNew = new MulLanguage();

        // Assert.Same checks identity, not equal contents.
        Assert.Same(tNew, JsonManager.StringToObject<MulLanguage>(null, tNew));
        Assert.Same(tNew, JsonManager.StringToObject<MulLanguage>("{broken", tNew));
    }
}

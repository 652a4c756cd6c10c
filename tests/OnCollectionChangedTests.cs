using Sirenix.OdinInspector;
using Xunit;

public class OnCollectionChangedTests
{
    [Fact]
    public void EachConstructorPutsItsNamesIntoTheirOwnFields()
    {
        var none = new OnCollectionChangedAttribute();
        var after = new OnCollectionChangedAttribute("Changed");
        var both = new OnCollectionChangedAttribute("Changing", "Changed");
        Assert.Equal((null, null), (none.Before, none.After));
        Assert.Equal((null, "Changed"), (after.Before, after.After));
        Assert.Equal(("Changing", "Changed"), (both.Before, both.After));
        both.Before = "Swapped";
        both.After = null;
        Assert.Equal(("Swapped", null), (both.Before, both.After));
    }
}

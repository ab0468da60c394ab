using Amazon.JSII.Runtime.Deputy;
namespace Amazon.CDK.RegionInfo
{
    /// <summary>Interface for {@link Fact}.</summary>
    [JsiiInterface(typeof(IIFact), "@bellatia-cdk/region-info.IFact")]
    public interface IIFact
    {
        /// <summary>The name of the piece of information this fact is about.</summary>
        [JsiiProperty("name", "{\"primitive\":\"string\"}", false, false)]
        string Name
        {
            // The jsii attribute marks this getter as required and not optional, so every
            // implementation must supply a non-null string name.
            get;
        }

        /// <summary>The region this fact pertains to.</summary>
        [JsiiProperty("region", "{\"primitive\":\"string\"}", false, false)]
        string Region
        {
            // Only a getter is declared; the region is read-only through this contract.
            get;
        }

        /// <summary>The value of this fact.</summary>
        [JsiiProperty("value", "{\"primitive\":\"string\"}", false, false)]
        string Value
        {
            get;
        }
    }
}

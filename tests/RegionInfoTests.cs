/*
 * Checks region lookups: known regions give their partition, suffix and website endpoint, service
 * principals take the region's domain suffix, and an unrecorded name keeps only its name.
 */
using Xunit;

namespace Amazon.CDK.RegionInfo.Tests
{
    public class RegionInfoTests
    {
        [Theory]
        [InlineData("us-east-1", "aws", "amazonaws.com", "s3-website-us-east-1.amazonaws.com")]
        [InlineData("cn-north-1", "aws-cn", "amazonaws.com.cn", "s3-website.cn-north-1.amazonaws.com.cn")]
        public void GetGivesTheFactsOfARegion(string name, string partition, string suffix, string endpoint)
        {
            var region = RegionInfo_.Get(name);
            // Comparing whole arrays checks every field in one assertion; the trailing true
            // expects metadata resources to be available in both regions.
            Assert.Equal(new object[] { name, partition, suffix, endpoint, true }, new object[] { region.Name,
                region.Partition, region.DomainSuffix, region.S3StaticWebsiteEndpoint, region.CdkMetadataResourceAvailable });
        }

        [Fact]
        public void ServicePrincipalTakesTheRegionsSuffix()
        {
            Assert.Equal("sqs.amazonaws.com", RegionInfo_.Get("eu-west-1").ServicePrincipal("sqs"));
            Assert.Equal("sqs.amazonaws.com.cn", RegionInfo_.Get("cn-northwest-1").ServicePrincipal("sqs"));
        }

        [Fact]
        public void ARegionNotRecordedHasOnlyItsName()
        {
            var region = RegionInfo_.Get("xx-nowhere-1");
            // An unknown name is expected to yield a region object, not an exception, with null
            // facts, a null principal and false availability.
            Assert.Equal(new object[] { "xx-nowhere-1", null, null, null, null, false }, new object[] { region.Name,
                region.Partition, region.DomainSuffix, region.S3StaticWebsiteEndpoint, region.ServicePrincipal("sqs"),
                region.CdkMetadataResourceAvailable });
        }
    }
}

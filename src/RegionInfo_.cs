using Amazon.JSII.Runtime.Deputy;
using System;

namespace Amazon.CDK.RegionInfo
{
    /// <summary>Region specific information.</summary>
    [JsiiClass(typeof(RegionInfo_), "@aws-cdk/region-info.RegionInfo", "[]")]
    public class RegionInfo_ : DeputyBase
    {
        /// <summary>
        /// Wraps an existing object in the JavaScript runtime; instances come from Get rather than
        /// being built directly here.
        /// </summary>
        protected RegionInfo_(ByRefValue reference): base(reference)
        {
        }

        /// <summary>
        /// Lets derived classes pass construction props to the runtime.
        /// </summary>
        protected RegionInfo_(DeputyProps props): base(props)
        {
        }

        /// <summary>For some regions, the only source of this information is the CDK repo itself, meaning that new regions won&#39;t work with older toolkits.</summary>
        [JsiiProperty("cdkMetadataResourceAvailable", "{\"primitive\":\"boolean\"}", false)]
        public virtual bool CdkMetadataResourceAvailable
        {
            // Each read crosses into the JavaScript runtime; nothing is cached here.
            get => GetInstanceProperty<bool>("CdkMetadataResourceAvailable");
        }

        /// <summary>The name of the region (e.g. us-east-1).</summary>
        [JsiiProperty("name", "{\"primitive\":\"string\"}", false)]
        public virtual string Name
        {
            get => GetInstanceProperty<string>("Name");
        }

        /// <summary>The domain suffix of the AWS website in this region e.g. aws.amazon.com or amazonaws.com.cn (China).</summary>
        [JsiiProperty("domainSuffix", "{\"primitive\":\"string\",\"optional\":true}", false)]
        public virtual string DomainSuffix
        {
            // Optional in the jsii type, so this may be null when the region has no recorded
            // suffix.
            get => GetInstanceProperty<string>("DomainSuffix");
        }

        /// <summary>The partition for the region.</summary>
        [JsiiProperty("partition", "{\"primitive\":\"string\",\"optional\":true}", false)]
        public virtual string Partition
        {
            get => GetInstanceProperty<string>("Partition");
        }

        /// <summary>The endpoint for S3 website hosting.</summary>
        [JsiiProperty("s3StaticWebsiteEndpoint", "{\"primitive\":\"string\",\"optional\":true}", false)]
        public virtual string S3StaticWebsiteEndpoint
        {
            // Optional like DomainSuffix, so callers must handle null before building URLs.
            get => GetInstanceProperty<string>("S3StaticWebsiteEndpoint");
        }

        /// <summary>Returns information for the region with the given name.</summary>
        /// <param name="name">name.</param>
        [JsiiMethod("get", "{\"fqn\":\"@aws-cdk/region-info.RegionInfo\"}", "[{\"name\":\"name\",\"type\":{\"primitive\":\"string\"}}]", false)]
        public static RegionInfo_ Get(string name)
        {
            // Static call with no instance, so the region name is the only input sent to the
            // runtime.
            return InvokeStaticMethod<RegionInfo_>(typeof(RegionInfo_), new System.Object[]{name}, "Get");
        }

        /// <summary>The service principal for the given service name in this region.</summary>
        /// <param name="service">-</param>
        [JsiiMethod("servicePrincipal", "{\"primitive\":\"string\",\"optional\":true}", "[{\"name\":\"service\",\"type\":{\"primitive\":\"string\"}}]", false)]
        public virtual string ServicePrincipal(string service)
        {
            // The jsii return type is optional, so a service with no known principal in this
            // region gives null.
            return InvokeInstanceMethod<string>(new System.Object[]{service}, "ServicePrincipal");
        }
    }
}

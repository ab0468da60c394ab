// The JavaScript side of RegionInfo_: the facts of the regions recorded here.
const regions = ['us-east-1', 'us-east-2', 'us-west-1', 'us-west-2', 'ca-central-1', 'sa-east-1', 'eu-west-1',
    'eu-west-2', 'eu-west-3', 'eu-central-1', 'eu-north-1', 'ap-south-1', 'ap-east-1', 'ap-northeast-1',
    'ap-northeast-2', 'ap-northeast-3', 'ap-southeast-1', 'ap-southeast-2', 'me-south-1', 'cn-north-1',
    'cn-northwest-1', 'us-gov-west-1', 'us-gov-east-1'];
// Their S3 website endpoint has a dash before the region; the others' a dot.
const dashEndpoints = ['us-east-1', 'us-west-1', 'us-west-2', 'eu-west-1', 'sa-east-1', 'ap-northeast-1',
    'ap-southeast-1', 'ap-southeast-2', 'us-gov-west-1'];

class RegionInfo {
    static get(name) {
        return new RegionInfo(name);
    }

    constructor(name) {
        this.name = name;
        this.cdkMetadataResourceAvailable = regions.includes(name);
        if (this.cdkMetadataResourceAvailable) {
            this.partition = name.startsWith('cn-') ? 'aws-cn' : name.startsWith('us-gov-') ? 'aws-us-gov' : 'aws';
            this.domainSuffix = this.partition === 'aws-cn' ? 'amazonaws.com.cn' : 'amazonaws.com';
            this.s3StaticWebsiteEndpoint = `s3-website${dashEndpoints.includes(name) ? '-' : '.'}${name}.${this.domainSuffix}`;
        }
    }

    servicePrincipal(service) {
        return this.domainSuffix && `${service}.${this.domainSuffix}`;
    }
}

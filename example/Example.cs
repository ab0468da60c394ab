/*
 * Prints one line per region named after the first argument, ending with the principal of the
 * service that argument names.
 */
#:project ../src/Amazon.CDK.RegionInfo.csproj
// Usage: dotnet run example/Example.cs -- SERVICE REGION...
using Amazon.CDK.RegionInfo;

foreach (var name in args.Skip(1))
{
    var region = RegionInfo_.Get(name);
    Console.WriteLine($"{region.Name} {region.Partition} {region.DomainSuffix} {region.S3StaticWebsiteEndpoint} "
        + $"{region.CdkMetadataResourceAvailable} {region.ServicePrincipal(args[0])}");
}

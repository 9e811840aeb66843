/*
 * Finds the public S3 object that holds an entitlement's icon. The object key comes from the
 * entitlement id plus a file extension. ResolveUrlAsync tries each supported extension in turn
 * with a metadata request and returns the URL of the first object found, or null if none exists.
 */
using Amazon.S3;
using Amazon.S3.Model;

namespace Dalnotor.Common.Core.ValueObjects;

public static class EntitlementIconS3Link
{
    /// <summary>
    /// Guid format D gives lowercase hex with hyphens, so the key looks like
    /// entitlements/icons/0190a1b2-c3d4-7e5f-8a9b-0c1d2e3f4a5b.png.
    /// </summary>
    public static string BuildKey(EntitlementId entitlementId, string fileExtension)
        => $"entitlements/icons/{entitlementId.Value:D}.{fileExtension}";

    public static S3Link Create(CommonOptions.S3Options options, EntitlementId entitlementId, string fileExtension)
    {
        return new S3Link(options, isPublicBucket: true, BuildKey(entitlementId, fileExtension));
    }

    /// <summary>
    /// The order here sets the priority: if both a png and a webp exist, the png URL is returned.
    /// </summary>
    private static readonly string[] SupportedExtensions = ["png", "webp", "jpg"];

    public static async Task<string?> ResolveUrlAsync(
        IAmazonS3 s3,
        CommonOptions.S3Options options,
        EntitlementId entitlementId,
        CancellationToken ct)
    {
        // Makes up to three sequential S3 requests per call; a miss on every extension costs all
        // three.
        foreach (string extension in SupportedExtensions)
        {
            S3Link iconLink = Create(options, entitlementId, extension);
            if (await ExistsAsync(s3, iconLink.Bucket, iconLink.Key, ct))
            {
                return iconLink.Url;
            }
        }

        return null;
    }

    /// <summary>
    /// Only a not-found answer counts as absent; any other S3 error, such as access denied,
    /// propagates to the caller.
    /// </summary>
    private static async Task<bool> ExistsAsync(IAmazonS3 s3, string bucket, string key, CancellationToken ct)
    {
        try
        {
            await s3.GetObjectMetadataAsync(bucket, key, ct);

            return true;
        }
        catch (AmazonS3Exception e) when (e.StatusCode == System.Net.HttpStatusCode.NotFound
                                          || e.ErrorCode == "NoSuchKey")
        {
            return false;
        }
    }
}

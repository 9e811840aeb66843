/*
 * Records the bucket, key and absolute URL of a stored object, choosing the public or private
 * bucket.
 */
namespace Dalnotor.Common.Core.ValueObjects;

public readonly record struct S3Link
{
    public string Url { get; init; }
    public string Key { get; init; }
    public string Bucket { get; init; }
    
    public S3Link(CommonOptions.S3Options options, bool isPublicBucket, string key)
    {
        var bucket = isPublicBucket ? options.PublicBucket : options.PrivateBucket;
        Key = key;
        Bucket = bucket;
        // AbsoluteUri escapes the key, so a space becomes %20.
        Url = new Uri($"{options.Url}/{bucket}/{key}").AbsoluteUri;
    }
}

/*
 * Publication state of a Post, stored as a byte, where Draft is zero and therefore the default.
 */
namespace BlogTipSamples.DomainLayer.Posts
{
    public enum PostStatus : byte
    {

        Draft = 0,
        Published = 1
    }
}

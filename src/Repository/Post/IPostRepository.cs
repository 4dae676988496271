/*
 * Storage abstraction that PostDomainServices uses to list every post and to add one.
 */
namespace BlogTipSamples.DomainLayer.Repository.Post
{
    using System.Collections.Generic;
    using BlogTipSamples.DomainLayer.Posts;

    public interface IPostRepository
    {

        IEnumerable<Posts.Post> GetAll();
        Posts.Post Add(Posts.Post post);
    }
}

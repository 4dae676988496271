/*
 * Declares post domain operations, listing all posts and creating one, each returning a
 * ResultOfType result.
 */
using BlogTipSamples.DomainLayer.Models;
using BlogTipSamples.Standards.Domain;
using System.Collections.Generic;

namespace BlogTipSamples.DomainLayer.Services
{
    public interface IPostDomainServices
    {
        ResultOfType<IList<PostModel>> GetAllPosts();
        ResultOfType<PostModel> PostNewPost(PostModel postModel);
    }
}

/*
 * Implements IPostRepository over an injected TipBlogDbContext that is required to be non-null.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using BlogTipSamples.DomainLayer.Posts;

namespace BlogTipSamples.DomainLayer.Repository.Post
{
    public class PostRepository:IPostRepository
    {

        private TipBlogDbContext _context;

        #region ctor

        public PostRepository(TipBlogDbContext context)
        {
            if(context==null) throw new ArgumentNullException(nameof(context));

            _context = context;
        }

        #endregion

        #region public functions

        public IEnumerable<Posts.Post> GetAll()
        {
            // ToList runs the query at once, so callers get a filled list instead of a deferred
            // query tied to the context.
            return _context.Posts.ToList();
        }

        public Posts.Post Add(Posts.Post post)
        {
            // A null post is ignored and null is returned instead of an exception.
            if (post == null)
                return null;

            // Add puts the post, along with any new related entity such as its Category, into the
            // context's Added state.
            _context.Add(post);
            return post;
        }
        #endregion
    }
}

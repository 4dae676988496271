using Microsoft.EntityFrameworkCore;
using BlogTipSamples.DomainLayer.Posts;
using BlogTipSamples.DomainLayer.Comments;

namespace BlogTipSamples.DomainLayer
{
    public class TipBlogDbContext : DbContext
    {

        #region properties

        /// <summary>
        /// Category is mapped through Post.Category.
        /// </summary>
        public virtual DbSet<Post> Posts { get; set; }

        public virtual DbSet<Comment> Comments { get; set; }

        #endregion

        #region ctor

        public TipBlogDbContext(DbContextOptions<TipBlogDbContext> options) : base(options)
        {
        }

        #endregion

        #region protected functions

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Navigation properties are virtual, so proxies load them on first read.
            optionsBuilder.UseLazyLoadingProxies();
        }

        #endregion
    }
}

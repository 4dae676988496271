/*
 * Blog post entity mapped to the BlogPosts table, linked to a Category by a CategoryId foreign key
 * and carrying a title, content, tags and a PostStatus.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlogTipSamples.DomainLayer.Categories;

namespace BlogTipSamples.DomainLayer.Posts
{
    [Table("BlogPosts")]
    public class Post
    {

        #region fields

        public const int MaxTitleLength = 128;

        #endregion
        #region properties
        [Required]
        [Key]
        public virtual int Identifier { get; set; }

        /// <summary>
        /// Post declares no CategoryId property, so Entity Framework Core keeps the key named here
        /// as a shadow property.
        /// </summary>
        [ForeignKey("CategoryId")]
        public virtual Category Category { get; set; }

        [Required]
        [StringLength(MaxTitleLength)]
        public virtual string Title { get; set; }

        [Required]
        public virtual string Content { get; set; }

        public virtual string Tags { get; set; }

        public virtual PostStatus Status { get; set; }
        #endregion

        #region ctor
        public Post()
        {
            // New posts start as Draft unless a caller sets Status afterwards.
            this.Status = PostStatus.Draft;
        }
        #endregion
    }
}

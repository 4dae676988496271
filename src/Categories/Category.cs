/*
 * Entity mapped to the BlgCategories table, with an integer key and a required name of at most
 * MaxNameLength characters; Post points to it through its Category navigation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlogTipSamples.DomainLayer.Posts;

namespace BlogTipSamples.DomainLayer.Categories
{
    [Table("BlgCategories")]
    public class Category
    {

        #region properties
        [Key]
        [Required]
        public virtual int CategoryId { get; set; }

        [Required]
        [StringLength(MaxNameLength)]
        public virtual string Name { get; set; }

        #endregion

        #region ctor
        public Category()
        {
        }
        #endregion
        #region fields

        /// <summary>
        /// The StringLength attribute on Name reads this value, so changing it changes both
        /// validation and the mapped column length.
        /// </summary>
        public const int MaxNameLength = 128;

        #endregion
    }
}

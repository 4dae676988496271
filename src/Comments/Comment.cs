/*
 * Entity mapped to the BlgComments table, holding an integer key and required text content of at
 * most MaxContentLength characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlogTipSamples.DomainLayer.Categories;

namespace BlogTipSamples.DomainLayer.Comments
{
    [Table("BlgComments")]
    public class Comment
    {

        #region fields

        /// <summary>
        /// The StringLength attribute on Content reads this value, so validation and the mapped
        /// column length both follow it.
        /// </summary>
        public const int MaxContentLength = 2000;

        #endregion
        #region properties
        [Required]
        [Key]
        public virtual int Identifier { get; set; }

        [Required]
        [StringLength(MaxContentLength)]
        public virtual string Content { get; set; }

        #endregion

        #region ctor
        public Comment()
        {
        }
        #endregion
    }
}

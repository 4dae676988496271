namespace BlogTipSamples.DomainLayer.Models
{
    /// <summary>
    /// A post as the domain services hand it in and out, every field as text.
    /// </summary>
    public class PostModel
    {

        #region properties
        public string Identifier { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public string Status { get; set; }

        public string Category { get; set; }
        #endregion
    }
}

using System;
using BlogTipSamples.DomainLayer;
using BlogTipSamples.DomainLayer.Models;
using BlogTipSamples.DomainLayer.Repository.Post;
using BlogTipSamples.DomainLayer.Services;

namespace BlogTipSamples.Example
{
    public class Program
    {
        /// <summary>
        /// Posts each title, content, category triple given on the command line, then prints every post.
        /// </summary>
        public static void Main(string[] args)
        {
            using (var context = new TipBlogDbContextFactory().CreateDbContext(Array.Empty<string>()))
            {
                var services = new PostDomainServices(new PostRepository(context));
                for (var i = 0; i + 2 < args.Length; i += 3)
                    services.PostNewPost(new PostModel { Title = args[i], Content = args[i + 1], Category = args[i + 2] });

                // The caller owns the context, so it saves what the services added.
                context.SaveChanges();

                foreach (var post in services.GetAllPosts().Value)
                    Console.WriteLine($"{post.Identifier} {post.Status} [{post.Category}] {post.Title}: {post.Content}");
            }
        }
    }
}

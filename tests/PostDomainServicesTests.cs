/*
 * Exercises PostDomainServices over PostRepository against the database the factory opens. One
 * test posts two models, saves on the caller's context and reads them back through a fresh
 * context. The other shows that a null post is refused and nothing is tracked. Each test builds
 * its own context.
 */
using System;
using System.Linq;
using System.Net;
using BlogTipSamples.DomainLayer;
using BlogTipSamples.DomainLayer.Models;
using BlogTipSamples.DomainLayer.Repository.Post;
using BlogTipSamples.DomainLayer.Services;
using BlogTipSamples.Standards.Domain;
using Xunit;

namespace BlogTipSamples.DomainLayer.Tests
{
    /// <summary>
    /// Runs on the PostgreSQL that TipBlogDbContextFactory names; the caller owns the context and saves it.
    /// </summary>
    public class PostDomainServicesTests
    {
        private static TipBlogDbContext NewContext()
        {
            return new TipBlogDbContextFactory().CreateDbContext(Array.Empty<string>());
        }

        [Fact]
        public void PostedPostsAreListedFromANewContext()
        {
            using (var context = NewContext())
            {
                // Dropping and recreating the schema lets the first GetAllPosts see no rows left
                // by earlier runs.
                context.Database.EnsureDeleted();
                context.Database.EnsureCreated();
                var services = new PostDomainServices(new PostRepository(context));

                var empty = services.GetAllPosts();
                Assert.Equal(HttpStatusCode.OK, empty.Status);
                Assert.Empty(empty.Value);

                services.PostNewPost(new PostModel { Title = "First", Content = "One", Category = "News" });
                services.PostNewPost(new PostModel { Title = "Second", Content = "Two", Category = "Tips" });
                // Saving is the caller's job here, and the second context reads only what reached
                // the database.
                context.SaveChanges();
            }

            // A new context starts with an empty change tracker, so these posts come from the
            // database rather than from tracked entities.
            using (var context = NewContext())
            {
                // Ordering by title keeps the assertions independent of the order the rows come
                // back in.
                var posts = new PostDomainServices(new PostRepository(context)).GetAllPosts().Value
                    .OrderBy(p => p.Title).ToList();

                Assert.Equal(new[] { "First", "Second" }, posts.Select(p => p.Title));
                Assert.Equal(new[] { "One", "Two" }, posts.Select(p => p.Content));
                Assert.Equal(new[] { "News", "Tips" }, posts.Select(p => p.Category));
                Assert.All(posts, p => Assert.Equal("Published", p.Status));
                Assert.NotEqual(posts[0].Identifier, posts[1].Identifier);
            }
        }

        [Fact]
        public void NullPostIsRefusedAndNothingIsAdded()
        {
            using (var context = NewContext())
            {
                var repository = new PostRepository(context);

                var result = new PostDomainServices(repository).PostNewPost(null);

                Assert.Equal(HttpStatusCode.NotFound, result.Status);
                Assert.Equal(EErrorType.FunctionalError, result.ErrorType);
                Assert.Equal("The post object is nullable !!", result.Message);
                // The repository's Add also returns null for null input. The next check shows that
                // neither call left an entity in the tracker.
                Assert.Null(repository.Add(null));
                Assert.Empty(context.ChangeTracker.Entries());
            }
        }
    }
}

/*
 * Maps stored Post entities to PostModel objects and builds new Post entities from incoming
 * models, wrapping each outcome in a ResultOfType. It works only through the IPostRepository
 * passed to its constructor, calling GetAll when listing and Add when creating. Exceptions from
 * either path reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using BlogTipSamples.DomainLayer.Repository.Post;
using BlogTipSamples.DomainLayer.Models;
using BlogTipSamples.DomainLayer.Posts;
using BlogTipSamples.DomainLayer.Categories;
using BlogTipSamples.Standards.Domain;
using BlogTipSamples.Standards.Helpers;



namespace BlogTipSamples.DomainLayer.Services
{
    using static System.Console;

    public class PostDomainServices : IPostDomainServices
    {

        #region fields

        private readonly IPostRepository _postRepository;

        #endregion

        #region ctor

        public PostDomainServices( IPostRepository postRepository)
        {
            if (postRepository == null) throw new ArgumentNullException(nameof(postRepository));

            this._postRepository = postRepository;



        }

        #endregion

        #region publics functions

        public ResultOfType<IList<PostModel>> GetAllPosts()
        {
            try
            {
                var postModels = new List<PostModel>();
                var posts = _postRepository.GetAll();
                // Each entity is flattened: Identifier and Status become strings, so Published
                // becomes "Published", and Category becomes its Name, so every post's Category
                // must be non-null here or a NullReferenceException is thrown.
                foreach (var post in posts)
                    postModels.Add(new PostModel
                    {
                        Content = post.Content,
                        Identifier = post.Identifier.ToString(),
                        Status = post.Status.ToString(),
                        Category = post.Category.Name,
                        Title = post.Title
                    });

                return ResponseFor<IList<PostModel>>.AsOK(postModels);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region new post


        public ResultOfType<PostModel> PostNewPost(PostModel postModel)
        {

            try
            {

                // A null model gets the AsHttp404 response with a FunctionalError instead of an
                // exception.
                if (postModel == null)
                    return ResponseFor<PostModel>.AsHttp404(EErrorType.FunctionalError, "The post object is nullable !!");

                // A new Category is built from the model's category name on each call, and Status
                // and Tags are set to fixed values whatever the model contains.
                var post = new Post()
                {
                    Content = postModel.Content,
                    Category=new Category {Name = postModel.Category},
                    Status=PostStatus.Published,
                    Tags="asp",
                    Title=postModel.Title
                };


                _postRepository.Add(post);
      
                // The incoming model is returned as it came in, and no key from the new entity is
                // copied into it.
                return ResponseFor<PostModel>.AsOK(postModel);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

    }

}

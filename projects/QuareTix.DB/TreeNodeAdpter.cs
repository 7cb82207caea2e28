/*
 * Carries the data of one tree node: a category Guid, a caption, a picture, a favorite flag and a
 * link to its parent node, all as plain get-and-set properties with no checks.
 */
namespace QuareTix.DB
{
    using System;

    public class TreeNodeAdpter
    {
        private Guid category;
        private string caption;
        /// <summary>
        /// Points to the enclosing node and stays null until it is set, so a node never given a
        /// parent returns null.
        /// </summary>
        private TreeNodeAdpter parent;
        /// <summary>
        /// Typed as object, so any kind of image value can be stored, and callers must cast it
        /// back.
        /// </summary>
        private object picture;
        private bool isFavoriteNode;

        public Guid Category
        {
            get
            {
                return this.category;
            }
            set
            {
                this.category = value;
            }
        }

        public string Caption
        {
            get
            {
                return this.caption;
            }
            set
            {
                this.caption = value;
            }
        }

        public TreeNodeAdpter Parent
        {
            get
            {
                return this.parent;
            }
            set
            {
                this.parent = value;
            }
        }

        public object Picture
        {
            get
            {
                return this.picture;
            }
            set
            {
                this.picture = value;
            }
        }

        public bool IsFavoriteNode
        {
            get
            {
                return this.isFavoriteNode;
            }
            set
            {
                this.isFavoriteNode = value;
            }
        }
    }
}

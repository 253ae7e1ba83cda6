using System.Collections.Generic;

namespace BusinessLogic_Library.Utility.HelperClasses
{
    /// <summary>
    /// A value with child nodes; GetAllChildren walks the whole subtree below the node, depth
    /// first, and returns the values (the node's own value is not included).
    /// </summary>
    internal class TreeNode<T>
    {
        public T Value { get; }
        private readonly List<TreeNode<T>> _children = new List<TreeNode<T>>();

        public TreeNode(T value)
        {
            Value = value;
        }

        public void AddChild(TreeNode<T> child)
        {
            _children.Add(child);
        }

        public List<T> GetAllChildren()
        {
            var values = new List<T>();
            foreach (var child in _children)
            {
                values.Add(child.Value);
                values.AddRange(child.GetAllChildren());
            }
            return values;
        }
    }
}

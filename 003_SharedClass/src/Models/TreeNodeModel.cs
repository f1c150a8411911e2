namespace SharedClass.Models
{
    /// <summary>
    /// One level of a tree path as TreeViewHelper.GetParentsName collects it: ID is the depth from the
    /// starting node (1 for the node itself), the rest is copied from the TreeNode.
    /// </summary>
    public class TreeNodeModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
    }
}

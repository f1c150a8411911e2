/*
 * Static helpers add, find, rename and delete nodes in a WinForms TreeView, and instance methods
 * collect a node's ancestors or set check states up or down the tree. Adding tests uniqueness by
 * Name among direct children only, while finding and renaming match Text across the whole tree.
 * Add and rename set Name and Text to the same string, so the two checks see one value.
 * GetNodeOfName hands each root to GetNodeOfParentNodeAndName, which tests that node and passes
 * each child to the iterative walk in GetNodeOfParenNodetAndName2.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SharedClass.Models;

namespace SharedClass.Helpers
{
   public class TreeViewHelper
    {

        /// <summary>
        /// Returns null when treeView is null, the name is empty, or a root already has that Name
        /// (ContainsKey ignores case). A deeper node with the same Name does not block the add.
        /// </summary>
        public static TreeNode AddNodeToTreeView(TreeView treeView, string nodeName)
        {
            TreeNode node = null;

            if (treeView != null &&
                !string.IsNullOrEmpty(nodeName) &&
                !treeView.Nodes.ContainsKey(nodeName))
            {
                node = new TreeNode(nodeName);
                treeView.Nodes.Add(node);
                node.Name = nodeName;
            }

            return node;
        }
        /// <summary>
        /// Same rules as AddNodeToTreeView, one level down. Expanding the parent makes the new
        /// child visible, and a duplicate child Name yields null.
        /// </summary>
        public static TreeNode AddChildNodeToCurrentNode(TreeNode currentNode, string childeNodeName)
        {
            TreeNode node = null;
            if (currentNode != null && !string.IsNullOrEmpty(childeNodeName) &&
                !currentNode.Nodes.ContainsKey(childeNodeName))
            {
                node = new TreeNode(childeNodeName);
                node.Name = childeNodeName;
                currentNode.Nodes.Add(node);

                currentNode.Expand();
            }

            return node;
        }
       /// <summary>
       /// Appends the node and then its ancestors, numbering upward from idx. For root &gt; A &gt;
       /// B, calling with B and idx 1 adds B as 1, A as 2 and root as 3. The list is appended to
       /// and never cleared, and a null Node throws.
       /// </summary>
       public void GetParentsName(TreeNode Node, ref List<TreeNodeModel> NameList, int idx = 1)
       {
           
           TreeNodeModel model = new TreeNodeModel();
           model.ID = idx;
           model.Name = Node.Name;
           model.Tag = Node.Tag;
           model.Text = Node.Text;

           NameList.Add(model);
          
           if (Node.Parent != null)
           {
               GetParentsName(Node.Parent, ref NameList, idx + 1);
           }
       }

       /// <summary>
       /// Returns SelectedNode, or null when the tree or its selection is missing.
       /// </summary>
       public static TreeNode GetSelectedNode(TreeView treeView)
       {
           TreeNode node = null;

           if (treeView != null)
           {
               if (treeView.SelectedNode != null)
               {
                   node = treeView.SelectedNode;
               }
               else
               {
                   node = null;
               }
            }
           return node;
       }


        /// <summary>
        /// 搜索当前树有没有完全匹配结果匹配的节点。
        /// 存在则返回该TreeNode，不存在则返回null
        /// </summary>
        /// <param name="treeView">需要搜索的TreeView对象</param>
        /// <param name="nodeName">匹配的结果</param>
        /// <returns></returns>
       public static TreeNode GetNodeOfName(TreeView treeView, string nodeName)
        {
             if (treeView == null)
              {
                  return null;
              }

            TreeNode tnResult = null;
            foreach (TreeNode aNode in treeView.Nodes)
            {
                tnResult = GetNodeOfParentNodeAndName(aNode, nodeName,2); 
              if (tnResult != null)
              {
                  break;
              }
            }

            return tnResult;

       }
        /// <summary>
        /// 搜索指定父节点下是否存在指定结果名称在的子节点，不存在则返回null
        /// </summary>
        /// <param name="parentNode">需要搜索的父节点</param>
        /// <param name="nodeName">搜索的目标名称</param>
        /// <param name="algorithm">采用递归算法 1 或则 非递归算法 2</param>
        /// <returns></returns>
       public static TreeNode GetNodeOfParentNodeAndName(TreeNode parentNode, string nodeName, int algorithm = 2)
       {
           if (parentNode == null)
           {
               return null;
           }
           TreeNode tnResult = null;
           if (parentNode.Text == nodeName)
           {
               return parentNode;
           }

           foreach (TreeNode aNode in parentNode.Nodes)
           {
               switch (algorithm)
               {
                   case 1:
                       tnResult = GetNodeOfParentNodeAndName(aNode, nodeName,2);
                       break;
                   case 2:
                       tnResult = GetNodeOfParenNodetAndName2(aNode, nodeName);
                       break;
               }

              
               if (tnResult != null)
               {
                   break;
               }
           }
           return tnResult;


       }
       /// <summary>
       /// Preorder walk without recursion: tmpNode is the next candidate and curNode is its parent.
       /// From a leaf it moves to the next sibling, and after a last child it climbs. For P with
       /// children A (child A1) and B, it visits A and A1, climbs to A, steps to B, then climbs to
       /// P and stops, returning null.
       /// </summary>
       public static TreeNode GetNodeOfParenNodetAndName2(TreeNode parentNode, string nodeName)
       {
           if (parentNode == null)
           {
               return null;
           }

           if (parentNode.Text == nodeName)
           {
               return parentNode;
           }


           //方式二
           #region

           if (parentNode.Nodes.Count == 0)
           {
               return null;
           }
           TreeNode curNode = parentNode;
           TreeNode tmpNode = curNode.FirstNode;
           while (tmpNode != null && curNode != null && tmpNode != curNode)
           {
               if (tmpNode.Text == nodeName)
               {
                   return tmpNode;
               }

               if (tmpNode.Nodes.Count > 0)
               {
                   curNode = tmpNode;
                   tmpNode = tmpNode.FirstNode;
               }
               else
               {
                   if (tmpNode != curNode.LastNode)
                   {
                       tmpNode = tmpNode.NextNode;
                   }
                   else
                   {//跟根节点回溯
                       // Climb while each ancestor was also its parent's last child, stopping at
                       // parentNode so the walk stays inside the subtree.
                       tmpNode = curNode; // UP上级
                       curNode = curNode.Parent; //上级父节点
                       while (curNode != null && tmpNode != parentNode && tmpNode == curNode.LastNode)
                       {
                           tmpNode = curNode; // UP上级
                           curNode = curNode.Parent; //上级父节点
                       }
                       // Reaching parentNode means every descendant has been visited.
                       if (tmpNode != parentNode)
                       {
                           tmpNode = tmpNode.NextNode;
                       }
                       else
                       {
                           tmpNode = null;
                       }
                   }
               }
           }
           #endregion
           return null;

       }
       /// <summary>
       /// 删除指定节点
       /// </summary>
       /// <param name="needDeleteNode">需要删除的节点</param>
       /// <returns></returns>
       public static bool DeleteNode(TreeNode needDeleteNode)
       {
           bool bResult = false;
           if (needDeleteNode != null)
           {
               needDeleteNode.Remove();
               bResult = true;
           }
           return bResult;

       }
       /// <summary>
       /// Renames Name and Text together. The rename is refused when any node's Text already equals
       /// updateName, including this node's own, so renaming to the current text returns false.
       /// </summary>
       public static bool UpdateNode(TreeView treeView, TreeNode needUpdateNode, string updateName)

       {
           bool bResult = false;
           if (treeView != null && needUpdateNode != null &&
               !string.IsNullOrEmpty(updateName) &&
               GetNodeOfName(treeView, updateName) == null)
           {
               needUpdateNode.Name = updateName;
               needUpdateNode.Text = updateName;
               bResult = true;
           }
           return bResult;
       }
       /// <summary>
       /// Finds the first node whose Text is needUpdateNodeName and renames it under the same
       /// uniqueness rule.
       /// </summary>
       public static bool UpdateNode(TreeView treeView, string needUpdateNodeName, string updateName)
       {
           bool bResult = false;
           if (treeView != null && !string.IsNullOrEmpty(needUpdateNodeName) && !string.IsNullOrEmpty(updateName))
           {
               TreeNode needUpdateNode = GetNodeOfName(treeView, needUpdateNodeName);
               TreeNode updateNode = GetNodeOfName(treeView, updateName);
               if (needUpdateNode != null && updateNode == null)
               {
                   needUpdateNode.Name = updateName;
                   needUpdateNode.Text = updateName;
                   bResult = true;
               }


           }
           return bResult;
       }

        /// <summary>
        /// Sets every ancestor up to the root. currNode must have a parent, and each Checked
        /// assignment raises the TreeView's check events.
        /// </summary>
        private void SetParentNodeCheckedState(TreeNode currNode, bool state)
        {
            currNode.Parent.Checked = state;

            if (currNode.Parent.Parent != null)
            {
                SetParentNodeCheckedState(currNode.Parent, state);
            }
        }
        /// <summary>
        /// Sets every descendant, each child before its own subtree.
        /// </summary>
        private void SetChildNodeCheckedState(TreeNode currNode, bool state)
        {
            TreeNodeCollection nodes = currNode.Nodes;
            if (nodes.Count > 0)
            {
                foreach (TreeNode tn in nodes)
                {
                    tn.Checked = state;
                    SetChildNodeCheckedState(tn, state);
                }
            }
        }
        
    }
}

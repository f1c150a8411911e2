/*
 * Builds a WinForms TreeView from JSON text. BindTreeView clears the view, parses the root as an
 * object or an array, and adds one top-level node per property or element. AddTreeChildNode
 * applies the same rules under a given node, recursing by turning each nested object or array back
 * into text and parsing it again. Object or array values become a node labelled with the key,
 * other values a "key:value" leaf, array objects an unlabelled node of their properties, and other
 * array elements a leaf of their text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ServerPlatform.Comm
{
    public class CustomJsonHelper
    {
        public void BindTreeView(TreeView treeView, string strJson)
        {
            // Clearing comes first, so a string that is neither an object nor an array, such as 42
            // or invalid JSON, leaves the view empty rather than throwing.
            treeView.Nodes.Clear();

            //对jsonObject类型的字符串进行判断
            if (IsJOjbect(strJson))
            {
                // With no target type, DeserializeObject of object text yields a JObject, so the
                // cast holds once IsJOjbect has passed.
                foreach (KeyValuePair<string, JToken> item in (JObject)JsonConvert.DeserializeObject(strJson))
                {
                    // GetType compares the exact token type, so strings, numbers, booleans and
                    // nulls fall to the leaf branch. For example, {"a":1,"b":{"c":2}} gives a leaf
                    // "a:1" and a node "b" with the child "c:2".
                    if (item.Value.GetType() == typeof(JObject))
                    {
                        TreeNode treeNode = new TreeNode(item.Key);
                        AddTreeChildNode(ref treeNode, item.Value.ToString());
                        treeView.Nodes.Add(treeNode);
                    }
                    else if (item.Value.GetType() == typeof(JArray))
                    {
                        TreeNode treeNode = new TreeNode(item.Key);
                        AddTreeChildNode(ref treeNode, item.Value.ToString());
                        treeView.Nodes.Add(treeNode);
                    }
                    else
                    {
                        // JValue text carries no quotes, so "x":"hi" shows as x:hi and a JSON null
                        // shows as "x:".
                        TreeNode treeNode = new TreeNode(item.Key + ":" + item.Value.ToString());
                        treeView.Nodes.Add(treeNode);
                    }


                }
            }

            //对jsonArray类型的字符串进行判断
            if (IsJArray(strJson))
            {
                // For example, [1,{"x":2}] adds a leaf "1" and a node with empty text that holds
                // "x:2"; a nested array element is not a JObject, so it shows as one leaf of its
                // indented JSON text.
                foreach (JToken item in (JArray)JsonConvert.DeserializeObject(strJson))
                {
                    JObject jsonObj = item as JObject;
                    if (jsonObj == null)
                    {
                        treeView.Nodes.Add(new TreeNode(item.ToString()));
                        continue;
                    }

                    TreeNode treeArr = new TreeNode();
                    foreach (KeyValuePair<string, JToken> child in jsonObj)
                    {
                        if (child.Value.GetType() == typeof(JObject))
                        {
                            TreeNode treeNode = new TreeNode(child.Key);
                            AddTreeChildNode(ref treeNode, child.Value.ToString());
                            treeArr.Nodes.Add(treeNode);
                        }
                        else if (child.Value.GetType() == typeof(JArray))
                        {
                            TreeNode treeNode = new TreeNode(child.Key);
                            AddTreeChildNode(ref treeNode, child.Value.ToString());
                            treeArr.Nodes.Add(treeNode);
                        }
                        else
                        {
                            TreeNode treeNode = new TreeNode(child.Key + ":" + child.Value.ToString());
                            treeArr.Nodes.Add(treeNode);
                        }
                    }
                    treeView.Nodes.Add(treeArr);

                }
            }

            // Expands every level once all nodes are in place.
            treeView.ExpandAll();
        }

        /// <summary>
        /// Fills parantNode with the children of value using the same object and array rules as
        /// BindTreeView; the recursion goes as deep as the JSON nesting.
        /// </summary>
        public void AddTreeChildNode(ref TreeNode parantNode, string value)
        {

            //对jsonObject类型的字符串进行判断
            if (IsJOjbect(value))
            {
                foreach (KeyValuePair<string, JToken> item in (JObject)JsonConvert.DeserializeObject(value))
                {
                    if (item.Value.GetType() == typeof(JObject))
                    {
                        TreeNode treeNode = new TreeNode(item.Key);

                        AddTreeChildNode(ref treeNode, item.Value.ToString());

                        parantNode.Nodes.Add(treeNode);
                    }
                    else  if (item.Value.GetType() == typeof(JArray))
                    {
                        TreeNode treeNode = new TreeNode(item.Key);

                        AddTreeChildNode(ref treeNode, item.Value.ToString());

                        parantNode.Nodes.Add(treeNode);
                    }
                    else
                    {
                        TreeNode treeNode = new TreeNode(item.Key + ":" + item.Value.ToString());
                        parantNode.Nodes.Add(treeNode);
                    }

                }
            }

            //对jsonArray类型的字符串进行判断
            if (IsJArray(value))
            {
                foreach (JToken item in (JArray)JsonConvert.DeserializeObject(value))
                {
                    JObject jObject = item as JObject;
                    if (jObject == null)
                    {
                        parantNode.Nodes.Add(new TreeNode(item.ToString()));
                        continue;
                    }

                    TreeNode treeArr = new TreeNode();
                    // The node is added to the parent before it is filled, unlike in BindTreeView;
                    // the resulting tree is the same.
                    parantNode.Nodes.Add(treeArr);
                    foreach (KeyValuePair<string, JToken> child in jObject)
                    {
                        if (child.Value.GetType() == typeof(JObject))
                        {
                            TreeNode treeNode = new TreeNode(child.Key);

                            AddTreeChildNode(ref treeNode, child.Value.ToString());

                            treeArr.Nodes.Add(treeNode);
                        }
                        else if (child.Value.GetType() == typeof(JArray))
                        {
                            TreeNode treeNode = new TreeNode(child.Key);

                            AddTreeChildNode(ref treeNode, child.Value.ToString());

                            treeArr.Nodes.Add(treeNode);
                        }
                        else
                        {
                            TreeNode treeNode = new TreeNode(child.Key + ":" + child.Value.ToString());
                            treeArr.Nodes.Add(treeNode);
                        }
                    }
                }
            }
        }

        // 判断Json字符串是否是JsonObject类型
        public bool IsJOjbect(string value)
        {
            try
            {
                // Only a JSON object parses here; arrays, scalars, and empty or null text make
                // Parse throw, which gives false.
                JObject jo = JObject.Parse(value);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // 判断Json字符串是否是JsonArray类型
        public bool IsJArray(string value)
        {
            try
            {
                // Only a JSON array parses here, so for any given string at most one of the two
                // checks passes.
                JArray ja = JArray.Parse(value);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

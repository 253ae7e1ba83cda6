/*
 * Builds trees with the generic TreeNode type and flattens them through GetAllChildren. One method
 * builds a fixed two-level tree of strings and prints the flattened result. The other wraps each
 * input item in its own node and gathers what GetAllChildren yields into one list.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using System.Collections.Generic;


namespace BusinessLogic_Library.Utility.HelperClasses
{
    internal class GetChild_Service
    {
        /// <summary>
        /// Links Root to Child1 and Child2, and gives each child one grandchild, before flattening
        /// from Root. Each value GetAllChildren yields is written to the console on its own line.
        /// </summary>
        public static void Maindsffsdfs()
        {

            var root = new TreeNode<string>("Root");
            var child1 = new TreeNode<string>("Child1");
            var child2 = new TreeNode<string>("Child2");
            var grandchild1 = new TreeNode<string>("Grandchild1");
            var grandchild2 = new TreeNode<string>("Grandchild2");

           
            root.AddChild(child1);
            root.AddChild(child2);
            child1.AddChild(grandchild1);
            child2.AddChild(grandchild2);

            
            var allChildren = root.GetAllChildren();
            foreach (var child in allChildren)
            {
                System.Console.WriteLine(child);
            }
        }



        /// <summary>
        /// The returned list holds the results for each input item, appended in the order of the
        /// input. An empty input list gives an empty result.
        /// </summary>
        public static List<AcGroupforLedger_D> Getdata(List<AcGroupforLedger_D> root)
        {
            List<AcGroupforLedger_D> Alldata = new List<AcGroupforLedger_D>();
            foreach (var ledger in root)
            {
                // Each item gets a fresh node with no AddChild calls, and nothing links it to the
                // other items' nodes. The result for each item is therefore whatever
                // GetAllChildren yields for a lone node.
                var parent = new TreeNode<AcGroupforLedger_D>(ledger);


                var allChildren = parent.GetAllChildren();
                foreach (var child in allChildren)
                {
                    Alldata.Add(child);
                }


            }
            return Alldata;
        }
    }

}

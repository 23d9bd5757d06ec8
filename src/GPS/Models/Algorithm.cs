/*
 * Finds a shortest path, counted in edges, between two nodes of an unweighted graph stored as
 * adjacency lists indexed by node. Path seeds a parents list, CreatePath runs a breadth-first
 * search that fills it, and Path then walks the parents back from the stop node and reverses that
 * walk.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GPS.Models
{
    public class Algorithm 
    {
        public List<int> Path(List<List<int>> Graph, int start, int stop)    
        {
            List<int> parents = new List<int>();
            List<int> result = new List<int>();

            // Equal endpoints give a one-node path without any search.
            if (start == stop)
            {
                result.Add(start);                
                return result;
            }

            for (int i = 0; i < Graph.Count; i++)
            {
                // -10 marks a node not yet reached. CreatePath treats only such nodes as new and
                // sets start to -1, which is where the backward walk ends.
                parents.Add(-10);
            }

            int j = CreatePath(Graph, parents, start, stop);

            // -500 means stop was never reached, so the path is empty.
            if (j == -500)
            {               
                return result;
            }

            // Example: with edges 0→1 and 1→2, start 0 and stop 2, parents become [-1,0,1]. The
            // walk collects 2,1,0, and reversing it yields 0,1,2.
            do
            {
                result.Add(j);
                j = parents[j];
            } while (j != -1);

            result.Reverse();

            return result;

        }

        /// <summary>
        /// Processes the graph one BFS layer at a time, filling parents with each node's parent; returns
        /// stop, or -500 when the frontier empties.
        /// </summary>
        public int CreatePath(List<List<int>> Graph, List<int> parents, int start, int stop)
        {
            List<int> layer = new List<int>();
            List<int> nextLayer = new List<int>();

            layer.Add(start);
            parents[start] = -1;
            do
            {
                foreach (int k in layer)
                {
                    foreach (int j in Graph[k])
                    {
                        if (parents[j] == -10)
                        {
                            // Setting the parent before queueing puts each node into nextLayer at
                            // most once.
                            parents[j] = k;
                            if (j == stop)
                            {
                                return j;
                            }
                            nextLayer.Add(j);
                        }
                    }
                }
                layer = nextLayer;
                nextLayer = new List<int>();
            } while (layer.Count != 0);
            return -500;
        }
    }
}

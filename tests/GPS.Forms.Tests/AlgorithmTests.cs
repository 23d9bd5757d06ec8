/*
 * Checks Algorithm.Path on a six-node adjacency list. It must return the nodes of the shorter of
 * two routes with both ends included, and an empty list when the target can't be reached.
 */
using System.Collections.Generic;
using GPS.Models;
using Xunit;

namespace GPS.Forms.Tests
{
    public class AlgorithmTests
    {
        // 0 - 1 - 2 - 3 and 0 - 4 - 3: the short way round is 0, 4, 3; node 5 stands alone.
        static readonly List<List<int>> Graph = new List<List<int>>
        {
            new List<int> { 1, 4 }, new List<int> { 0, 2 }, new List<int> { 1, 3 },
            new List<int> { 2, 4 }, new List<int> { 0, 3 }, new List<int>()
        };

        [Fact]
        public void PathIsShortestAndEmptyWhenUnreachable()
        {
            var algorithm = new Algorithm();
            Assert.Equal(new List<int> { 0, 4, 3 }, algorithm.Path(Graph, 0, 3));
            Assert.Empty(algorithm.Path(Graph, 0, 5));
        }
    }
}

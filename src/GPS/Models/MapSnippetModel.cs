/*
 * Pairs a start room and an end room for a map snippet.
 */
namespace GPS.Models
{
    public class MapSnippetModel
    {
        public ParamethersRoom SnippetStartPoint { get; set; }
        public ParamethersRoom SnippetEndPoint { get; set; }
    }
}

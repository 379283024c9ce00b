// Stand-in for Unity's UI text: it prints each colour that it takes.
namespace UnityEngine.UI;

public class Text : MonoBehaviour
{
    public Color color
    {
        set => System.Console.WriteLine($"Text {value}");
    }
}

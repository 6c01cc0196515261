/*
 * Pairs an EMV tag id with its text label.
 */
namespace InteropEMV.Clases
{
  public class Tag
  {
    public Tag(string Id, string Label)
    {
      this.id = Id;
      this.label = Label;
    }

    public string id { get; set; }

    public string label { get; set; }
  }
}

namespace CommonLibrary
{
    internal class Enumerator
    {
        public Enumerator()
        {
        }
    }
}

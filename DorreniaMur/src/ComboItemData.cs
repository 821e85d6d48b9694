namespace DorreNia
{
    /// <summary>
    /// A combo box entry that carries an id. The combo box shows ToString(), so the text is what
    /// the user sees.
    /// </summary>
    class ComboItemData
    {
        private readonly string _text;

        public int Key { get; }

        public ComboItemData(int key, string text)
        {
            Key = key;
            _text = text;
        }

        public override string ToString()
        {
            return _text;
        }
    }
}

namespace NMarshalledTypes
{
    /// <summary>
    /// Called when the user has changed a value in the palette.
    /// </summary>
    internal delegate void PropertyValueChangedCallback();
}

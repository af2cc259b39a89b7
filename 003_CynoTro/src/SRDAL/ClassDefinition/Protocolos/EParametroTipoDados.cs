namespace SRDAL.ClassDefinition.Protocolos
{
    /// <summary>
    /// Names the custom-value dialog gives to IParametro.TipoDados. The stored codes are those of
    /// SRODL.ClassDefinition.DataType (the parameter editor's list), so the names that have a
    /// DataType equal carry its value (C long = 32-bit Integer, char array = String, date =
    /// DateTime); the byte and short types have no DataType and get codes the editor never stores.
    /// </summary>
    public enum EParametroTipoDados
    {
        TYPE_LONG = 0,
        TYPE_CHAR_ARRAY = 4,
        TYPE_DATE = 5,
        TYPE_CHAR = 6,
        TYPE_UCHAR = 7,
        TYPE_SHORT = 8
    }
}

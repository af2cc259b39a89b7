namespace SRODL.ClassDefinition
{
    /// <summary>
    /// Data type of a protocol command parameter (IParametro.TipoDados), in the order the parameter
    /// editor lists them.
    /// </summary>
    public enum DataType
    {
        Integer = 0,
        Long = 1,
        Float = 2,
        Double = 3,
        String = 4,
        DateTime = 5
    }
}

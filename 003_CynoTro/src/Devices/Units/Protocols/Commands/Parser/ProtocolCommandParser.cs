/*
 * Converts protocol command text between an editable form, where parameters appear as "@(name)"
 * tokens, and a stored form, where each token becomes a "{n}" placeholder indexed by the
 * parameter's position in the IParametro array. ConvertToDB checks syntax with cmdToDB and
 * requires that every token names a known parameter, that every parameter appears, and that none
 * appears twice, before it substitutes indices. ConvertFromDB checks the stored syntax with
 * cmdFromDB, runs the matching checks on placeholders, then restores tokens through string.Format.
 * Both directions take names from GetParameterNames in array order, so the same cmdParams order
 * must be used for both.
 */
using System.Text.RegularExpressions;
using System;
using SRODL.ClassDefinition.Protocolos;

namespace CynoTro.Devices.Units.Protocols.Commands.Parser
{
  public static class ProtocolCommandParser
  {
    /// <summary>
    /// Format for a token: GetFormatedParam turns name "speed" into "@(speed)".
    /// </summary>
    private const string paramToken = "@({0})";
    /// <summary>
    /// Matches the whole string: a leading command word of letters, digits or listed symbols, then
    /// any mix of separators, "@(name)" tokens and plain words. IgnoreCase also lets uppercase
    /// letters through.
    /// </summary>
    private static Regex cmdToDB = new Regex(@"\A(?:([-+$#§&a-z0-9]+)((?:[ ,=:;.\-+_?!$#§&\^*~<>«»]*)?(?:(?:@\([a-z0-9 ãâáàäêéèëîíìïôõòóöûúùü]+\)|[a-z0-9ãâáàäêéèëîíìïôõòóöûúùü]+)(?:[ ,=:;.\-+_?!$#§&\^*~<>«»]*)?)*))\z", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
    /// <summary>
    /// Same shape as cmdToDB, but tokens are "{digits}" placeholders and words allow no accented
    /// letters.
    /// </summary>
    private static Regex cmdFromDB = new Regex(@"\A(?:([-+$#§&a-z0-9]+)((?:[ ,=:;.\-+_?!$#§&\^*~<>«»]*)?(?:(?:{[0-9]+}|[a-z0-9]+)(?:[ ,=:;.\-+_?!$#§&\^*~<>«»]*)?)*))\z", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
    //não estou permitindo ! no parametro por estar em conflito com a formatação do combobox de variáveis
    private static Regex cmdParam = new Regex(@"@\([a-z0-9 ãâáàäêéèëîíìïôõòóöûúùü]+\)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);

    /// <summary>
    /// Example: "SET @(a),@(b)" with parameters named a and b gives "SET {0},{1}". Throws on bad
    /// syntax or any unknown, unused or repeated parameter.
    /// </summary>
    public static string ConvertToDB(string command, IParametro[] cmdParams)
    {
      if (command == null) { throw new ArgumentNullException("command"); }
      if (cmdParams == null) { throw new ArgumentNullException("cmdParams"); }
      Match m = cmdToDB.Match(command);
      if (m == null || !m.Success) { throw new Exceptions.CommandSintaxException(); }
      //começa
      string[] cmdStrings = GetCommandParameters(command);
      string[] paramNames = GetParameterNames(cmdParams);
      string result = command;
      ValidateUnknownParametersToDB(cmdStrings, paramNames);
      ValidateUnusedParametersToDB(command, paramNames);
      ValidateDuplicateParametersToDB(command, paramNames);
      for (int i = 0; i < cmdStrings.Length; i++)
      {
        int paramIndex = GetParameterIndex(cmdStrings[i], paramNames);
        if (paramIndex == -1) { throw new Exceptions.UnknownCommandParameterException(cmdStrings[i]); }
        // Each token string is taken from the command text itself, so the case-sensitive Replace
        // always finds it.
        result = result.Replace(cmdStrings[i], string.Format("{{{0}}}", paramIndex));
      }
      return result;
    }

    public static string ConvertFromDB(string command, IParametro[] cmdParams)
    {
      if (command == null) { throw new ArgumentNullException("command"); }
      if (cmdParams == null) { throw new ArgumentNullException("cmdParams"); }
      Match m = cmdFromDB.Match(command);
      if (m == null || !m.Success) { throw new Exceptions.CommandOutsideModificationException(); }
      //começa
      string[] paramNames = GetParameterNames(cmdParams);
      string result = null;
      ValidateUnknownParametersFromDB(command, paramNames);
      ValidateUnusedParametersFromDB(command, paramNames);
      ValidateDuplicateParametersFromDB(command, paramNames);
      // Puts paramNames[n] in place of each "{n}". A placeholder index past the end of the array
      // raises FormatException, which is reported as an outside modification.
      try { result = string.Format(command, paramNames); }
      catch (FormatException) { throw new Exceptions.CommandOutsideModificationException(); }
      return result;
    }

    public static string RepairCommandString(string command, IParametro[] cmdParams)
    {
      if (command == null) { throw new ArgumentNullException("command"); }
      if (cmdParams == null) { throw new ArgumentNullException("cmdParams"); }
      // Returns the same marker text whatever the input.
      return "### Comando Modificado Fora da Aplicação ###";
    }

    private static void ValidateUnknownParametersToDB(string[] cmdStrings, string[] paramNames)
    {
      for (int i = 0; i < cmdStrings.Length; i++)
      {
        if (!string.IsNullOrEmpty(cmdStrings[i]) && GetParameterIndex(cmdStrings[i], paramNames) == -1)
        { throw new Exceptions.UnknownCommandParameterException(cmdStrings[i]); }
      }
    }

    private static void ValidateUnknownParametersFromDB(string command, string[] paramNames)
    {
      // The formatted text is thrown away. Only whether Format throws matters, for example on
      // "{3}" with three names or on a stray brace.
      try { string.Format(command, paramNames); }
      catch (FormatException) { throw new Exceptions.CommandOutsideModificationException(); }
    }

    private static void ValidateUnusedParametersToDB(string command, string[] paramNames)
    {
      foreach (string param in paramNames)
      {
        // The search ignores case, so "@(Speed)" in the command counts as a use of parameter
        // "speed".
        if (command.IndexOf(param, StringComparison.OrdinalIgnoreCase) == -1)
        { throw new Exceptions.UnusedCommandParameterException(param); }
      }
    }

    private static void ValidateUnusedParametersFromDB(string command, string[] paramNames)
    {
      for (int i = 0; i < paramNames.Length; i++)
      {
        // Example: with two parameters, both "{0}" and "{1}" must occur in the stored text.
        if (command.IndexOf(string.Format("{{{0}}}", i), StringComparison.OrdinalIgnoreCase) == -1)
        { throw new Exceptions.CommandOutsideModificationException(); }
      }
    }

    private static void ValidateDuplicateParametersToDB(string command, string[] paramNames)
    {
      int firstPos;
      foreach (string param in paramNames)
      {
        firstPos = command.IndexOf(param, StringComparison.OrdinalIgnoreCase);
        // Searches again from just past the first hit, so a parameter that occurs only once
        // passes.
        if (firstPos > 0 && command.IndexOf(param, firstPos + 1, StringComparison.OrdinalIgnoreCase) > -1)
        { throw new Exceptions.DuplicatedCommandParameterException(param); }
      }
    }

    /// <summary>
    /// Checks the formatted result, because substituted names can join with the text around them to
    /// form a repeated token. Any duplicate found there counts as an outside modification.
    /// </summary>
    private static void ValidateDuplicateParametersFromDB(string command, string[] paramNames)
    {
      //parametros ao serem substituidos podem forma duplicações que inicialmente não existia
      try { ValidateDuplicateParametersToDB(string.Format(command, paramNames), paramNames); }
      catch (Exceptions.DuplicatedCommandParameterException) { throw new Exceptions.CommandOutsideModificationException(); }
    }

    private static string[] GetCommandParameters(string cmd)
    {
      // Returns the tokens in text order, repeats included.
      MatchCollection matches = cmdParam.Matches(cmd);
      string[] result = new string[matches.Count];
      for (int i = 0; i < matches.Count; i++)
      {
        result[i] = matches[i].Value;
      }
      return result;
    }

    private static int GetParameterIndex(string param, string[] paramNames)
    {
      return GetParameterIndex(param, paramNames, 0);
    }

    /// <summary>
    /// Recursive linear search with a case-insensitive compare. Returns the first matching index or
    /// -1, so when names are repeated only the first is ever found.
    /// </summary>
    private static int GetParameterIndex(string param, string[] paramNames, int startIndex)
    {
      //para recursividade
      if (startIndex == paramNames.Length) { return -1; }
      if (string.Compare(param, paramNames[startIndex], true) == 0) { return startIndex; }
      return GetParameterIndex(param, paramNames, startIndex + 1);
    }

    private static string[] GetParameterNames(IParametro[] cmdParams)
    {
      string[] result = new string[cmdParams.Length];
      for (int i = 0; i < cmdParams.Length; i++)
      {
        // The order here fixes the placeholder indices used by both conversions.
        result[i] = ProtocolCommandParser.GetFormatedParam(cmdParams[i].Nome);
      }
      return result;
    }

    public static string GetFormatedParam(string param)
    {
      // A null or empty name is rejected, so an empty "@()" token is never built.
      if (string.IsNullOrEmpty(param)) { throw new ArgumentException("Invalid argument", "param"); }
      return string.Format(paramToken, param);
    }
  }
}

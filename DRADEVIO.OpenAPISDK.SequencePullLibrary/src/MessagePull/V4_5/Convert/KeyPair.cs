using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
  /// <summary>
  /// Holds a pair of paired key strings; the two values are stored as given.
  /// </summary>
  internal struct KeyPair
  {
    public string Key1;
    public string Key2;
    public KeyPair(string key1, string key2)
    {
      // Store input parameters in public members
      Key1 = key1;
      Key2 = key2;
    }
  }
}

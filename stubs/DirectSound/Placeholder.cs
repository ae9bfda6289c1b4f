namespace Microsoft.DirectX.DirectSound { }

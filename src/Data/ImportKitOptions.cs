namespace RhythmRascal.Data
{
    /// <summary>
    /// How pads imported from another kit meet the pads already here (matched by name).
    /// </summary>
    public enum ImportKitOptions
    {
        /// <summary>Every imported pad is added, even when one of its name exists.</summary>
        Duplicates,
        /// <summary>A pad whose name exists is skipped.</summary>
        NoDuplicates,
        /// <summary>A pad whose name exists takes the imported sample, volume, pan, colour and note.</summary>
        OverwriteExistingPads
    }
}

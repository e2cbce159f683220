namespace kdu_mni {

/// <summary>
/// The virtual members of the compressed data source and target that the non-native
/// versions override; the native object answers them for a native source or target.
/// </summary>
public unsafe partial class Ckdu_compressed_source {
  public virtual int get_capabilities() { return Module1.KduCompressedSourceGetCapabilities(_kref); }
  public virtual bool seek(long offset) { return Module1.KduCompressedSourceSeek(_kref, offset); }
  public virtual long get_pos() { return Module1.KduCompressedSourceGetPos(_kref); }
  public virtual bool set_tileheader_scope(int tnum, int num_tiles) { return false; }
  public virtual bool set_precinct_scope(long unique_id) { return false; }
}

public unsafe partial class Ckdu_compressed_target {
  public virtual bool start_rewrite(long backtrack) { return false; }
  public virtual bool end_rewrite() { return false; }
  public virtual void set_target_size(long num_bytes) { }
}
}

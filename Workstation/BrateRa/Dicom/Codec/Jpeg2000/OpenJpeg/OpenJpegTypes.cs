namespace BrateRa.Dicom.Codec.Jpeg2000
{
	// The OpenJPEG 1.x structures and enumerations that Jp2000Wrapper's entry points name, declared opaque:
	// the native library they belong to is not part of this build, and the codec works through Jpeg2000Codec.
	internal struct opj_dparameters { }
	internal struct opj_cparameters { }
	internal struct opj_dinfo { }
	internal struct opj_cinfo { }
	internal struct opj_cio { }
	internal struct opj_image { }
	internal struct opj_image_comptparm { }
	internal struct opj_event_mgr { }
	internal struct opj_common_struct { }

	internal enum CODEC_FORMAT
	{
		CODEC_UNKNOWN = -1,
		CODEC_J2K = 0,
		CODEC_JPT = 1,
		CODEC_JP2 = 2
	}

	internal enum COLOR_SPACE
	{
		CLRSPC_UNKNOWN = -1,
		CLRSPC_SRGB = 1,
		CLRSPC_GRAY = 2,
		CLRSPC_SYCC = 3
	}
}

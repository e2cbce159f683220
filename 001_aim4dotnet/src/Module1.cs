/*
 * Gives typed access to native vector-like containers. Each container stores its begin address at
 * byte offset 12 and its end address at byte offset 16, both as 32-bit ints. The count, empty,
 * indexed-access and remove-last helpers work only from those two addresses. The begin and end
 * iterator factories fill a caller-supplied iterator from one of them. The value and less-than
 * helpers read an iterator's current address at offset 4 and check it against the end address of
 * the iterator's container before dereferencing or comparing. Every failed check calls the C
 * runtime's _invalid_parameter_noinfo from msvcr90.dll.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Drops the last 4-byte slot of the list, but only when aij returns false for it. An empty
    /// list is left untouched.
    /// </summary>
    internal static void RemoveLastSlot(std.AnnotationStatementList* s)
    {
        if (!aij(s))
        {
            // awl is given the byte range of the last slot, from end-4 up to end, while that slot
            // still counts as part of the list. For example, an end address of 0x2010 passes
            // 0x200C and 0x2010.
            awl((std.AnnotationStatementList*)s, *(int*)((byte*)s + 16) - 4, *(int*)((byte*)s + 16));
            *(int*)((byte*)s + 16) = *(int*)((byte*)s + 16) - 4;
        }
    }
    /// <summary>
    /// Fills t as an iterator at the list's first element. The caller owns t's storage, and the
    /// same pointer comes back so the call can be chained.
    /// </summary>
    internal static std.CalculationDataIterator2* GetImageReferenceBeginIterator(std.ImageReferenceEntityList* s, std.CalculationDataIterator2* t)
    {
        // ayt receives the iterator, the begin address read from offset 12, and the list itself as
        // its container base. The GetImageReferenceValue check later reads that container's end at
        // offset 16.
        ayt(t, *(int*)((byte*)s + 12), (std._Container_base_aux*)s);
        var tmp = t;
        return tmp;
    }
    /// <summary>
    /// Fills t as the past-the-end iterator. Its address equals the container's end, so passing it
    /// to GetImageReferenceValue fails that method's bound check.
    /// </summary>
    internal static std.CalculationDataIterator2* GetImageReferenceEndIterator(std.ImageReferenceEntityList* s, std.CalculationDataIterator2* t)
    {
        ayt(t, *(int*)((byte*)s + 16), (std._Container_base_aux*)s);
        var tmp = t;
        return tmp;
    }
    /// <summary>
    /// Element count for a list of 4-byte pointer slots.
    /// </summary>
    internal static uint GetImageReferenceCount(std.ImageReferenceEntityList* s)
    {
        // In C#, subtraction binds tighter than the shift, so this is (end - begin) >> 2. For
        // begin 0x1000 and end 0x100C, 12 bytes give 3 elements.
        var tmp = (uint)(*(int*)((byte*)s + 16) - *(int*)((byte*)s + 12) >> 2);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsImageReferenceEmpty(std.ImageReferenceEntityList* s)
    {
        // Uses the same byte-distance arithmetic as GetImageReferenceCount. The list is empty
        // exactly when begin and end are equal.
        int num = *(int*)((byte*)s + 16) - *(int*)((byte*)s + 12) >> 2;
        var tmp = num == 0 ? true : false;
        return tmp;
    }
    /// <summary>
    /// Returns the address of the slot at _Pos, not the pointer stored in it. The caller
    /// dereferences once to get the entity pointer.
    /// </summary>
    internal static aim_lib.ImageReferenceEntity** GetImageReferenceAt(std.ImageReferenceEntityList* s, uint _Pos)
    {
        // The bound is the live count, so _Pos equal to the count, the past-the-end slot, is
        // rejected. On an empty list every position is rejected.
        if (_Pos >= GetImageReferenceCount(s))
        {
            // Nothing returns after this call, so if the handler comes back, control falls through
            // to the address arithmetic below.
            _invalid_parameter_noinfo();
        }
        var num = *(int*)((byte*)s + 12);
        // The offset is _Pos times the 4-byte slot size. For _Pos 2 and begin 0x1000, the result
        // is 0x1008.
        var num2 = (int)(_Pos * 4u);
        return (aim_lib.ImageReferenceEntity**)(num + num2);
    }
    /// <summary>
    /// Pops the last image-reference slot. Emptiness comes from IsImageReferenceEmpty, so an empty
    /// list is left as is.
    /// </summary>
    internal static void RemoveLastImageReference(std.ImageReferenceEntityList* s)
    {
        if (!IsImageReferenceEmpty(s))
        {
            // awu is given the last slot's range, end-4 up to end, before the end address moves
            // back one slot below.
            awu((std.ImageReferenceEntityList*)s, *(int*)((byte*)s + 16) - 4, *(int*)((byte*)s + 16));
            *(int*)((byte*)s + 16) = *(int*)((byte*)s + 16) - 4;
        }
    }
    /// <summary>
    /// Builds a begin iterator for the markup list. It has the same layout as the image-reference
    /// list: begin at offset 12, end at offset 16.
    /// </summary>
    internal static std.MarkupIterator* GetMarkupBeginIterator(std.MarkupEntityList* s, std.MarkupIterator* t)
    {
        // ayu is given the iterator, the begin address and the list as container base. t is
        // returned unchanged so the caller keeps ownership.
        ayu((std.MarkupIterator*)t, *(int*)((byte*)s + 12), (std._Container_base_aux*)s);
        var tmp = t;
        return tmp;
    }
    /// <summary>
    /// Past-the-end iterator for markup. GetMarkupValue rejects it because its address is not below
    /// the end.
    /// </summary>
    internal static std.MarkupIterator* GetMarkupEndIterator(std.MarkupEntityList* s, std.MarkupIterator* t)
    {
        ayu((std.MarkupIterator*)t, *(int*)((byte*)s + 16), (std._Container_base_aux*)s);
        var tmp = t;
        return tmp;
    }
    internal static uint GetMarkupCount(std.MarkupEntityList* s)
    {
        // (end - begin) >> 2 counts 4-byte markup pointer slots. For example, 16 bytes give 4
        // elements.
        var tmp = (uint)(*(int*)((byte*)s + 16) - *(int*)((byte*)s + 12) >> 2);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsMarkupEmpty(std.MarkupEntityList* s)
    {
        // Zero distance between begin and end means no markup entries.
        int num = *(int*)((byte*)s + 16) - *(int*)((byte*)s + 12) >> 2;
        var tmp = num == 0 ? true : false;
        return tmp;
    }
    /// <summary>
    /// Gives the address of the markup slot at _Pos, at begin plus _Pos*4. The caller dereferences
    /// once to get the MarkupEntity pointer.
    /// </summary>
    internal static aim_lib.MarkupEntity** GetMarkupAt(std.MarkupEntityList* s, uint _Pos)
    {
        // Any _Pos at or beyond the live count, including any _Pos on an empty list, goes to the
        // runtime handler.
        if (_Pos >= GetMarkupCount(s))
        {
            _invalid_parameter_noinfo();
        }
        var num = *(int*)((byte*)s + 12);
        var num2 = (int)(_Pos * 4u);
        return (aim_lib.MarkupEntity**)(num + num2);
    }
    /// <summary>
    /// Removes the final markup slot when the list is non-empty. Otherwise it does nothing.
    /// </summary>
    internal static void RemoveLastMarkup(std.MarkupEntityList* s)
    {
        if (!IsMarkupEmpty(s))
        {
            // axd sees the last slot's range, end-4 up to end, before the stored end address drops
            // by 4 below.
            axd((std.MarkupEntityList*)s, *(int*)((byte*)s + 16) - 4, *(int*)((byte*)s + 16));
            *(int*)((byte*)s + 16) = *(int*)((byte*)s + 16) - 4;
        }
    }
    /// <summary>
    /// Begin iterator over the segmentation list. Although the iterator type is named for integers,
    /// GetSegmentationValue reads its elements as SegmentationEntity slots.
    /// </summary>
    internal static std.IntegerIterator* GetSegmentationBeginIterator(std.SearchContextSegmentation* s, std.IntegerIterator* t)
    {
        // ayv is given t, the begin address at offset 12 and the list as its container. The same t
        // is handed back.
        ayv((std.IntegerIterator*)t, *(int*)((byte*)s + 12), (std._Container_base_aux*)s);
        var tmp = t;
        return tmp;
    }
    /// <summary>
    /// End iterator, built from offset 16. It marks the stopping point for a walk that starts at
    /// GetSegmentationBeginIterator.
    /// </summary>
    internal static std.IntegerIterator* GetSegmentationEndIterator(std.SearchContextSegmentation* s, std.IntegerIterator* t)
    {
        ayv((std.IntegerIterator*)t, *(int*)((byte*)s + 16), (std._Container_base_aux*)s);
        var tmp = t;
        return tmp;
    }
    internal static uint GetSegmentationCount(std.SearchContextSegmentation* s)
    {
        // Byte distance shifted right by two gives the number of 4-byte segmentation slots. For
        // example, 8 bytes give 2.
        var tmp = (uint)(*(int*)((byte*)s + 16) - *(int*)((byte*)s + 12) >> 2);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSegmentationEmpty(std.SearchContextSegmentation* s)
    {
        // Reports empty when begin and end hold the same address.
        int num = *(int*)((byte*)s + 16) - *(int*)((byte*)s + 12) >> 2;
        var tmp = num == 0 ? true : false;
        return tmp;
    }
    /// <summary>
    /// Address of the segmentation slot at _Pos. For _Pos 1 and begin 0x3000, it returns 0x3004.
    /// </summary>
    internal static aim_lib.SegmentationEntity** GetSegmentationAt(std.SearchContextSegmentation* s, uint _Pos)
    {
        // The bound is checked against GetSegmentationCount, so the last valid index is the count
        // minus one.
        if (_Pos >= GetSegmentationCount(s))
        {
            _invalid_parameter_noinfo();
        }
        var num = *(int*)((byte*)s + 12);
        var num2 = (int)(_Pos * 4u);
        return (aim_lib.SegmentationEntity**)(num + num2);
    }
    /// <summary>
    /// Pops one segmentation slot when present. The check through IsSegmentationEmpty keeps the end
    /// address from moving below begin.
    /// </summary>
    internal static void RemoveLastSegmentation(std.SearchContextSegmentation* s)
    {
        if (!IsSegmentationEmpty(s))
        {
            // axm receives the last slot's address range while it is still inside the list.
            // Afterwards the end address is moved back one slot.
            axm((std.SearchContextSegmentation*)s, *(int*)((byte*)s + 16) - 4, *(int*)((byte*)s + 16));
            *(int*)((byte*)s + 16) = *(int*)((byte*)s + 16) - 4;
        }
    }
    /// <summary>
    /// Begin iterator over a list whose elements are stored in place as 448-byte records, not as
    /// pointers.
    /// </summary>
    internal static std.ImageAnnotationIterator2* GetLargeRecordBeginIterator(std.ImageAnnotationList* s, std.ImageAnnotationIterator2* t)
    {
        // ayi is given t, the address of the first 448-byte record and the list as container.
        ayi((std.ImageAnnotationIterator2*)t, *(int*)((byte*)s + 12), (std._Container_base_aux*)s);
        var tmp = t;
        return tmp;
    }
    /// <summary>
    /// Past-the-end iterator for the 448-byte records. Its address is begin plus count*448.
    /// </summary>
    internal static std.ImageAnnotationIterator2* GetLargeRecordEndIterator(std.ImageAnnotationList* s, std.ImageAnnotationIterator2* t)
    {
        ayi((std.ImageAnnotationIterator2*)t, *(int*)((byte*)s + 16), (std._Container_base_aux*)s);
        var tmp = t;
        return tmp;
    }
    /// <summary>
    /// Counts in-place records, so the divisor is the record size rather than a shift.
    /// </summary>
    internal static uint GetLargeRecordCount(std.ImageAnnotationList* s)
    {
        // Here the subtraction is parenthesised before dividing by 448. For example, begin 0x1000
        // and end 0x1380 differ by 896 bytes, which is 2 records.
        var tmp = (uint)((*(int*)((byte*)s + 16) - *(int*)((byte*)s + 12)) / 448);
        return tmp;
    }
    /// <summary>
    /// Begin iterator over a list of 384-byte in-place records.
    /// </summary>
    internal static std.AnnotationOfAnnotationIterator2* GetSmallRecordBeginIterator(std.AnnotationOfAnnotationList* s, std.AnnotationOfAnnotationIterator2* t)
    {
        // ayj is given t, the begin address and the list. The caller's t is returned.
        ayj((std.AnnotationOfAnnotationIterator2*)t, *(int*)((byte*)s + 12), (std._Container_base_aux*)s);
        var tmp = t;
        return tmp;
    }
    /// <summary>
    /// End iterator, built from the end address at offset 16. It is paired with
    /// GetSmallRecordBeginIterator for iteration.
    /// </summary>
    internal static std.AnnotationOfAnnotationIterator2* GetSmallRecordEndIterator(std.AnnotationOfAnnotationList* s, std.AnnotationOfAnnotationIterator2* t)
    {
        ayj((std.AnnotationOfAnnotationIterator2*)t, *(int*)((byte*)s + 16), (std._Container_base_aux*)s);
        var tmp = t;
        return tmp;
    }
    internal static uint GetSmallRecordCount(std.AnnotationOfAnnotationList* s)
    {
        // Byte distance divided by the 384-byte record size. For example, 1152 bytes give 3
        // records.
        var tmp = (uint)((*(int*)((byte*)s + 16) - *(int*)((byte*)s + 12)) / 384);
        return tmp;
    }
    /// <summary>
    /// Returns the iterator's current address read as an in-place ImageAnnotation record. It is a
    /// single pointer because the list holds the records themselves.
    /// </summary>
    internal static aim_lib.ImageAnnotation* GetImageAnnotationValue(std.ImageAnnotationIterator2* s)
    {
        // The first guard needs acr to accept the iterator.
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        // The current address at offset 4 must be below the end address at offset 16 of the
        // container that acp returns for this iterator. The comparison is unsigned, so addresses
        // above 0x7FFFFFFF still order correctly. An iterator equal to end fails here.
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.ImageAnnotation*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsImageAnnotationLess(std.ImageAnnotationIterator2* s, std.ImageAnnotationIterator2* _Right)
    {
        // Fails through the handler unless acr accepts the left iterator and acq accepts the pair.
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        // Unsigned comparison of the two current addresses. For positions 0x1000 and 0x11C0, one
        // 448-byte record apart, the result is true.
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Same guarded dereference as GetImageAnnotationValue, but over the 384-byte records.
    /// </summary>
    internal static aim_lib.AnnotationOfAnnotation* GetAnnotationOfAnnotationValue(std.AnnotationOfAnnotationIterator2* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        // Bound check against the container end read through acp. Past-the-end iterators are
        // rejected.
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.AnnotationOfAnnotation*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAnnotationOfAnnotationLess(std.AnnotationOfAnnotationIterator2* s, std.AnnotationOfAnnotationIterator2* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Reads the view's storage as the plain iterator type and delegates. Its layout must match,
    /// with the current address at offset 4.
    /// </summary>
    internal static aim_lib.CharacteristicQuantification** GetCharacteristicQuantificationFromView(std.CharacteristicQuantificationIteratorView* s)
    {
        var tmp = GetCharacteristicQuantificationValue((std.CharacteristicQuantificationIterator*)s);
        return tmp;
    }
    /// <summary>
    /// The list holds pointers, so this returns the slot's address. One dereference gives the
    /// CharacteristicQuantification pointer.
    /// </summary>
    internal static aim_lib.CharacteristicQuantification** GetCharacteristicQuantificationValue(std.CharacteristicQuantificationIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        // Same unsigned check of the current address against the container end as the other value
        // getters.
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.CharacteristicQuantification**)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCharacteristicQuantificationLess(std.CharacteristicQuantificationIterator* s, std.CharacteristicQuantificationIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Reinterprets the view as a CalculationResultIterator and forwards to
    /// GetCalculationResultValue.
    /// </summary>
    internal static aim_lib.CalculationResult** GetCalculationResultFromView(std.CalculationResultIteratorView* s)
    {
        var tmp = GetCalculationResultValue((std.CalculationResultIterator*)s);
        return tmp;
    }
    /// <summary>
    /// Returns the address of the current pointer slot, after acr accepts the iterator and the
    /// address is below the container end.
    /// </summary>
    internal static aim_lib.CalculationResult** GetCalculationResultValue(std.CalculationResultIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.CalculationResult**)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCalculationResultLess(std.CalculationResultIterator* s, std.CalculationResultIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Returns the address of the byte at _Pos. The stride is 1 because elements are single chars.
    /// </summary>
    internal static sbyte* GetCharAt(std.CharVector* s, uint _Pos)
    {
        // The bound comes from ayp rather than from the offset-16 end address. Any _Pos not below
        // ayp's result goes to the handler.
        if (_Pos >= ayp(s))
        {
            _invalid_parameter_noinfo();
        }
        var num = *(int*)((byte*)s + 12);
        // No scaling for char elements. _Pos 5 with begin 0x4000 gives 0x4005.
        var num2 = (int)(_Pos);
        return (sbyte*)(num + num2);
    }
    /// <summary>
    /// Dereferences an iterator built by GetImageReferenceBeginIterator or
    /// GetImageReferenceEndIterator. The end iterator fails the bound check below.
    /// </summary>
    internal static aim_lib.ImageReferenceEntity** GetImageReferenceValue(std.CalculationDataIterator2* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        // The end address read through acp at offset 16 is the limit. The current address must be
        // strictly below it.
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.ImageReferenceEntity**)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsImageReferenceLess(std.CalculationDataIterator2* s, std.CalculationDataIterator2* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Checked dereference for iterators from GetMarkupBeginIterator. It returns the slot address
    /// holding a MarkupEntity pointer.
    /// </summary>
    internal static aim_lib.MarkupEntity** GetMarkupValue(std.MarkupIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.MarkupEntity**)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsMarkupLess(std.MarkupIterator* s, std.MarkupIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Reads the current slot of a segmentation iterator as a SegmentationEntity pointer slot.
    /// </summary>
    internal static aim_lib.SegmentationEntity** GetSegmentationValue(std.IntegerIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.SegmentationEntity**)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSegmentationLess(std.IntegerIterator* s, std.IntegerIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Guarded access to a pointer slot of an AnnotationStatement list.
    /// </summary>
    internal static aim_lib.AnnotationStatement** GetAnnotationStatementValue(std.AnnotationStatementIterator2* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.AnnotationStatement**)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAnnotationStatementLess(std.AnnotationStatementIterator2* s, std.AnnotationStatementIterator2* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// The element is read in place as an ImagingPhysicalEntity record, so a single pointer is
    /// returned.
    /// </summary>
    internal static aim_lib.ImagingPhysicalEntity* GetImagingPhysicalEntityValue(std.ImagingObservationEntityIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.ImagingPhysicalEntity*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsImagingPhysicalEntityLess(std.ImagingObservationEntityIterator* s, std.ImagingObservationEntityIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Returns the current ImagingObservationEntity record in place, after the acr and end-bound
    /// guards.
    /// </summary>
    internal static aim_lib.ImagingObservationEntity* GetImagingObservationEntityValue(std.ImagingObservationEntityIterator2* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.ImagingObservationEntity*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsImagingObservationEntityLess(std.ImagingObservationEntityIterator2* s, std.ImagingObservationEntityIterator2* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Despite the iterator type's name, the element is read as an in-place InferenceEntity record.
    /// </summary>
    internal static aim_lib.InferenceEntity* GetInferenceValue(std.CalculationEntityIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.InferenceEntity*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInferenceLess(std.CalculationEntityIterator* s, std.CalculationEntityIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Despite the iterator type's name, the element is read as an in-place CalculationEntity
    /// record.
    /// </summary>
    internal static aim_lib.CalculationEntity* GetCalculationEntityValue(std.AnnotationRoleEntityIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.CalculationEntity*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCalculationEntityLess(std.AnnotationRoleEntityIterator* s, std.AnnotationRoleEntityIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Pointer-slot list: the returned slot holds a LesionObservationEntity pointer.
    /// </summary>
    internal static aim_lib.LesionObservationEntity** GetLesionObservationValue(std.LesionObservationEntityIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.LesionObservationEntity**)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLesionObservationLess(std.LesionObservationEntityIterator* s, std.LesionObservationEntityIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Despite the iterator type's name, the element is read as an in-place TaskContextEntity
    /// record.
    /// </summary>
    internal static aim_lib.TaskContextEntity* GetTaskContextValue(std.AuditTrailIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.TaskContextEntity*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsTaskContextLess(std.AuditTrailIterator* s, std.AuditTrailIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// In-place AnnotationRoleEntity record at the iterator's current address.
    /// </summary>
    internal static aim_lib.AnnotationRoleEntity* GetAnnotationRoleValue(std.AnnotationRoleIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.AnnotationRoleEntity*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAnnotationRoleLess(std.AnnotationRoleIterator* s, std.AnnotationRoleIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Returns the current AuditTrail record in place, after the acr and end-bound checks.
    /// </summary>
    internal static aim_lib.AuditTrail* GetAuditTrailValue(std.AuditTrailIterator2* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.AuditTrail*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAuditTrailLess(std.AuditTrailIterator2* s, std.AuditTrailIterator2* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// In-place ImagingPhysicalEntityCharacteristic record at the current address.
    /// </summary>
    internal static aim_lib.ImagingPhysicalEntityCharacteristic* GetImagingPhysicalCharacteristicValue(std.ImagingPhysicalCharacteristicIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.ImagingPhysicalEntityCharacteristic*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsImagingPhysicalCharacteristicLess(std.ImagingPhysicalCharacteristicIterator* s, std.ImagingPhysicalCharacteristicIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// In-place ImagingObservationCharacteristic record at the current address, guarded like the
    /// other value getters.
    /// </summary>
    internal static aim_lib.ImagingObservationCharacteristic* GetImagingObservationCharacteristicValue(std.ImagingObservationCharacteristicIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.ImagingObservationCharacteristic*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsImagingObservationCharacteristicLess(std.ImagingObservationCharacteristicIterator* s, std.ImagingObservationCharacteristicIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Despite the iterator type's name, the element is read as an in-place Parameter record.
    /// </summary>
    internal static aim_lib.Parameter* GetParameterValue(std.AnnotationStatementIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.Parameter*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsParameterLess(std.AnnotationStatementIterator* s, std.AnnotationStatementIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// In-place CalculationData record at the iterator's current address.
    /// </summary>
    internal static aim_lib.CalculationData* GetCalculationDataValue(std.CalculationDataIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.CalculationData*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCalculationDataLess(std.CalculationDataIterator* s, std.CalculationDataIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Returns the current Dimension record in place after the acr and end-bound checks.
    /// </summary>
    internal static aim_lib.Dimension* GetDimensionValue(std.DimensionIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.Dimension*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDimensionLess(std.DimensionIterator* s, std.DimensionIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// In-place Coordinate record at the current address.
    /// </summary>
    internal static aim_lib.Coordinate* GetCoordinateValue(std.CoordinateIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.Coordinate*)*(int*)((byte*)s + 4);
        return tmp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCoordinateLess(std.CoordinateIterator* s, std.CoordinateIterator* _Right)
    {
        if (!acr((std._Iterator_base_aux*)s) || !acq((std._Iterator_base_aux*)s, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (uint)*(int*)((byte*)s + 4) < (uint)*(int*)((byte*)_Right + 4);
        return tmp;
    }
    /// <summary>
    /// Despite the iterator type's name, the element is read as an in-place
    /// TwoDimensionSpatialCoordinate record.
    /// </summary>
    internal static aim_lib.TwoDimensionSpatialCoordinate* GetTwoDimensionSpatialCoordinateValue(std.ImageAnnotationIterator* s)
    {
        if (!acr((std._Iterator_base_aux*)s))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)*(int*)((byte*)s + 4) >= (uint)*(int*)((byte*)acp((std._Iterator_base_aux*)s) + 16))
        {
            _invalid_parameter_noinfo();
        }
        var tmp = (aim_lib.TwoDimensionSpatialCoordinate*)*(int*)((byte*)s + 4);
        return tmp;
    }
    /// <summary>
    /// Binds to the C runtime's invalid-parameter handler using cdecl.
    /// SuppressUnmanagedCodeSecurity skips the runtime's security stack walk on each call. Every
    /// failed bound or iterator check in this class goes here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_invalid_parameter_noinfo", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();
}

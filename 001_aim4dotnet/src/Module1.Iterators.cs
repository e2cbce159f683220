internal unsafe partial class Module1 {
    /// <summary>
    /// Returns default(std._Scalar_ptr_iterator_tag). Neither s nor t is read, so the result
    /// depends only on the parameter types. Those types point at ImageReferenceEntity* slots, so
    /// the elements of such a range are themselves pointers.
    /// </summary>
    internal static std._Scalar_ptr_iterator_tag ImageReferenceIteratorCategory(aim_lib.ImageReferenceEntity*** s, aim_lib.ImageReferenceEntity*** t) {
        var by = default(std._Scalar_ptr_iterator_tag);
        var @as = by;
        return @as;
    }
    /// <summary>
    /// The body is empty, so it does nothing for any range, including _First == _Last. The elements
    /// are plain pointers, so no ImageReferenceEntity they point to is destroyed, and ownership of
    /// those objects stays with whoever else holds them. The allocator and tag arguments are not
    /// read.
    /// </summary>
    internal static void DestroyImageReferenceRange(aim_lib.ImageReferenceEntity** _First, aim_lib.ImageReferenceEntity** _Last, std.AssignThunkThird* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    /// <summary>
    /// Passes only the destination, the count and the value pointer on to
    /// FillNImageReferenceEntity. The allocator pointer and both tag arguments are not read, so any
    /// checking of _Count against the destination must happen inside that callee or before this
    /// call.
    /// </summary>
    internal static void FillImageReferenceCount(aim_lib.ImageReferenceEntity** _First, uint _Count, aim_lib.ImageReferenceEntity** _Val, std.AssignThunkThird* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        FillNImageReferenceEntity(_First, _Count, _Val);
    }
    /// <summary>
    /// Same shape as ImageReferenceIteratorCategory: a default scalar-pointer tag for iterators
    /// over MarkupEntity* elements, with both arguments ignored.
    /// </summary>
    internal static std._Scalar_ptr_iterator_tag MarkupEntityIteratorCategory(aim_lib.MarkupEntity*** s, aim_lib.MarkupEntity*** t) {
        var by = default(std._Scalar_ptr_iterator_tag);
        var @as = by;
        return @as;
    }
    /// <summary>
    /// Empty body: destroying a span of MarkupEntity pointers leaves every pointed-to MarkupEntity
    /// untouched, and releasing those objects is left to other code.
    /// </summary>
    internal static void DestroyMarkupEntityRange(aim_lib.MarkupEntity** _First, aim_lib.MarkupEntity** _Last, std.AssignThunkFourth* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    /// <summary>
    /// Forwards _First, _Count and _Val to FillNMarkupEntity. The allocator and the two tag values
    /// are dropped.
    /// </summary>
    internal static void FillMarkupEntityCount(aim_lib.MarkupEntity** _First, uint _Count, aim_lib.MarkupEntity** _Val, std.AssignThunkFourth* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        FillNMarkupEntity(_First, _Count, _Val);
    }
    /// <summary>
    /// Scalar-pointer tag for iterators over SegmentationEntity* slots; s and t are never
    /// dereferenced, so null arguments make no difference to the result.
    /// </summary>
    internal static std._Scalar_ptr_iterator_tag SegmentationEntityIteratorCategory(aim_lib.SegmentationEntity*** s, aim_lib.SegmentationEntity*** t) {
        var by = default(std._Scalar_ptr_iterator_tag);
        var @as = by;
        return @as;
    }
    /// <summary>
    /// No work is done: the range holds SegmentationEntity pointers, and none of the objects they
    /// point to is destroyed here.
    /// </summary>
    internal static void DestroySegmentationEntityRange(aim_lib.SegmentationEntity** _First, aim_lib.SegmentationEntity** _Last, std.AssignThunkFifth* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    /// <summary>
    /// Delegates to FillNSegmentationEntity with the first three arguments only. The last three
    /// parameters are not used.
    /// </summary>
    internal static void FillSegmentationEntityCount(aim_lib.SegmentationEntity** _First, uint _Count, aim_lib.SegmentationEntity** _Val, std.AssignThunkFifth* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        FillNSegmentationEntity(_First, _Count, _Val);
    }
    /// <summary>
    /// Returns the non-scalar pointer tag for ImageAnnotation* iterators. Here the elements are
    /// ImageAnnotation values rather than pointers, which is the case the looping Destroy…Range
    /// functions below take a _Nonscalar_ptr_iterator_tag for.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag ImageAnnotationIteratorCategory(aim_lib.ImageAnnotation** s, aim_lib.ImageAnnotation** t) {
        var by = default(std._Nonscalar_ptr_iterator_tag);
        var @as = by;
        return @as;
    }
    /// <summary>
    /// Non-scalar pointer tag for AnnotationOfAnnotation* iterators, built as a default value; both
    /// arguments are ignored.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag AnnotationOfAnnotationIteratorCategory(aim_lib.AnnotationOfAnnotation** s, aim_lib.AnnotationOfAnnotation** t) {
        var by = default(std._Nonscalar_ptr_iterator_tag);
        var @as = by;
        return @as;
    }
    /// <summary>
    /// Walks the half-open range [_First, _Last) from front to back and calls DestroyCDElement with
    /// the allocator on each CD in place; the block that holds the elements is not released here.
    /// If _First equals _Last nothing runs. _Last must be reachable from _First by increments, or
    /// the loop walks past the block. Example: a range of 3 CDs gives three calls, at offsets 0, 1
    /// and 2.
    /// </summary>
    internal static void DestroyCDRange(aim_lib.iso_21090.CD* _First, aim_lib.iso_21090.CD* _Last, std.CDAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyCDElement(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Gets the raw CD pointer by calling UnwrapCDPointer with a default
    /// _Unchanged_checked_iterator_base_type_tag, whose type picks which overload of that name
    /// runs. The result is returned as is.
    /// </summary>
    internal static aim_lib.iso_21090.CD* UnwrapCDIterator(aim_lib.iso_21090.CD** _It) {
        var by = UnwrapCDPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Assigns *_Val into each CD of [_First, _Last) through AssignCD, one element at a time, so
    /// afterwards every slot holds the same value. With _First == _Last no assignment happens.
    /// </summary>
    internal static void FillCDRange(aim_lib.iso_21090.CD* _First, aim_lib.iso_21090.CD* _Last, aim_lib.iso_21090.CD* _Val) {
        while (_First != _Last) {
            AssignCD(_First, _Val);
            ++_First;
        }
    }
    /// <summary>
    /// Returns s unchanged. The two CD** arguments are not read, so the tag pointer the caller
    /// passed in is exactly what comes back.
    /// </summary>
    internal static std.random_access_iterator_tag* CDRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.iso_21090.CD** t, aim_lib.iso_21090.CD** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// Reports _Undefined_move_tag for CD as a default value; s is not read.
    /// </summary>
    internal static std._Undefined_move_tag CDMoveCategory(aim_lib.iso_21090.CD** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Does nothing: the range holds CharacteristicQuantification pointers, and no pointed-to
    /// object is destroyed or freed.
    /// </summary>
    internal static void DestroyCharacteristicQuantificationRange(aim_lib.CharacteristicQuantification** _First, aim_lib.CharacteristicQuantification** _Last, std.CharacteristicQuantificationAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    /// <summary>
    /// Copies the pointer stored at *_Val into every slot of [_First, _Last). The objects
    /// themselves are not copied, so afterwards all slots alias one CharacteristicQuantification.
    /// Example: with 4 slots and *_Val holding p, all four slots hold p.
    /// </summary>
    internal static void CopyCharacteristicQuantificationRange(aim_lib.CharacteristicQuantification** _First, aim_lib.CharacteristicQuantification** _Last, aim_lib.CharacteristicQuantification** _Val) {
        // *_Val is read again on every pass. If _Val points into the range, writing that slot
        // stores the value it already held, so later slots still receive the same pointer.
        while (_First != _Last) {
            *_First = *_Val;
            ++_First;
        }
    }
    /// <summary>
    /// Default _Undefined_move_tag for ranges of CharacteristicQuantification* elements; s is
    /// unused.
    /// </summary>
    internal static std._Undefined_move_tag CharacteristicQuantificationMoveCategory(aim_lib.CharacteristicQuantification*** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Destroys each ImagingObservationCharacteristic in [_First, _Last) in ascending address order
    /// through DestroyImagingObservationCharacteristic with the given allocator. An empty range
    /// makes no call, and the tag argument is not read.
    /// </summary>
    internal static void DestroyImagingObservationCharacteristicRange(aim_lib.ImagingObservationCharacteristic* _First, aim_lib.ImagingObservationCharacteristic* _Last, std.ImagingObservationCharacteristicAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyImagingObservationCharacteristic(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Returns whatever UnwrapImagingObservationCharacteristicPointer gives for _It when called
    /// with the unchanged-base-type tag; no other work is done.
    /// </summary>
    internal static aim_lib.ImagingObservationCharacteristic* UnwrapImagingObservationCharacteristic(aim_lib.ImagingObservationCharacteristic** _It) {
        var by = UnwrapImagingObservationCharacteristicPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Writes *_Val into every element via AssignImagingObservationCharacteristic, front to back.
    /// The loop stops only when _First reaches _Last exactly.
    /// </summary>
    internal static void FillImagingObservationCharacteristicRange(aim_lib.ImagingObservationCharacteristic* _First, aim_lib.ImagingObservationCharacteristic* _Last, aim_lib.ImagingObservationCharacteristic* _Val) {
        while (_First != _Last) {
            AssignImagingObservationCharacteristic(_First, _Val);
            ++_First;
        }
    }
    /// <summary>
    /// Identity on s; both iterator arguments are ignored.
    /// </summary>
    internal static std.random_access_iterator_tag* ImagingObservationCharacteristicRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.ImagingObservationCharacteristic** t, aim_lib.ImagingObservationCharacteristic** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// The move category for ImagingObservationCharacteristic is _Undefined_move_tag, returned as a
    /// default value.
    /// </summary>
    internal static std._Undefined_move_tag ImagingObservationCharacteristicMoveCategory(aim_lib.ImagingObservationCharacteristic** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Calls DestroyImagingPhysicalEntityCharacteristic on every element from _First up to, but not
    /// including, _Last, passing the same allocator each time; the loop frees no storage itself.
    /// </summary>
    internal static void DestroyImagingPhysicalEntityCharacteristicRange(aim_lib.ImagingPhysicalEntityCharacteristic* _First, aim_lib.ImagingPhysicalEntityCharacteristic* _Last, std.ImagingPhysicalEntityCharacteristicAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyImagingPhysicalEntityCharacteristic(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Unwraps _It through the two-argument UnwrapImagingPhysicalEntityCharacteristicPointer,
    /// fixing the second argument to a default unchanged-base-type tag.
    /// </summary>
    internal static aim_lib.ImagingPhysicalEntityCharacteristic* UnwrapImagingPhysicalEntityCharacteristic(aim_lib.ImagingPhysicalEntityCharacteristic** _It) {
        var by = UnwrapImagingPhysicalEntityCharacteristicPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Fills [_First, _Last) with copies of *_Val by repeated
    /// AssignImagingPhysicalEntityCharacteristic calls; the number of calls equals _Last - _First.
    /// </summary>
    internal static void FillImagingPhysicalEntityCharacteristicRange(aim_lib.ImagingPhysicalEntityCharacteristic* _First, aim_lib.ImagingPhysicalEntityCharacteristic* _Last, aim_lib.ImagingPhysicalEntityCharacteristic* _Val) {
        while (_First != _Last) {
            AssignImagingPhysicalEntityCharacteristic(_First, _Val);
            ++_First;
        }
    }
    internal static std.random_access_iterator_tag* ImagingPhysicalEntityCharacteristicRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.ImagingPhysicalEntityCharacteristic** t, aim_lib.ImagingPhysicalEntityCharacteristic** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// Undefined move tag for ImagingPhysicalEntityCharacteristic; s is not read.
    /// </summary>
    internal static std._Undefined_move_tag ImagingPhysicalEntityCharacteristicMoveCategory(aim_lib.ImagingPhysicalEntityCharacteristic** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Destroys each Parameter in place through DestroyParameter. With _First == _Last the body
    /// never runs. Example: _Last - _First == 2 gives exactly two DestroyParameter calls.
    /// </summary>
    internal static void DestroyParameterRange(aim_lib.Parameter* _First, aim_lib.Parameter* _Last, std.ParameterAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyParameter(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Forwards _It to UnwrapParameterPointer with a default unchanged-base-type tag and returns
    /// its result.
    /// </summary>
    internal static aim_lib.Parameter* UnwrapParameter(aim_lib.Parameter** _It) {
        var by = UnwrapParameterPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Sets every Parameter in [_First, _Last) to *_Val through AssignParameter, so AssignParameter
    /// decides how deep each copy goes.
    /// </summary>
    internal static void FillParameterRange(aim_lib.Parameter* _First, aim_lib.Parameter* _Last, aim_lib.Parameter* _Val) {
        while (_First != _Last) {
            AssignParameter(_First, _Val);
            ++_First;
        }
    }
    /// <summary>
    /// Returns s; neither Parameter** argument is inspected.
    /// </summary>
    internal static std.random_access_iterator_tag* ParameterRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.Parameter** t, aim_lib.Parameter** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// Parameter uses _Undefined_move_tag.
    /// </summary>
    internal static std._Undefined_move_tag ParameterMoveCategory(aim_lib.Parameter** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Destroys every Dimension in [_First, _Last) through DestroyDimension and the given
    /// allocator, in order from the lowest address upward.
    /// </summary>
    internal static void DestroyDimensionRange(aim_lib.Dimension* _First, aim_lib.Dimension* _Last, std.DimensionAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyDimension(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Obtains the raw Dimension pointer from UnwrapDimensionPointer, using the default
    /// unchanged-base-type tag to choose the overload.
    /// </summary>
    internal static aim_lib.Dimension* UnwrapDimension(aim_lib.Dimension** _It) {
        var by = UnwrapDimensionPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Fills the range with *_Val via AssignDimension; an empty range leaves memory untouched.
    /// </summary>
    internal static void FillDimensionRange(aim_lib.Dimension* _First, aim_lib.Dimension* _Last, aim_lib.Dimension* _Val) {
        while (_First != _Last) {
            AssignDimension(_First, _Val);
            ++_First;
        }
    }
    internal static std.random_access_iterator_tag* DimensionRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.Dimension** t, aim_lib.Dimension** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// Default _Undefined_move_tag for Dimension; s unused.
    /// </summary>
    internal static std._Undefined_move_tag DimensionMoveCategory(aim_lib.Dimension** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Empty body: the elements are CalculationResult pointers, and no CalculationResult is
    /// destroyed or released.
    /// </summary>
    internal static void DestroyCalculationResultRange(aim_lib.CalculationResult** _First, aim_lib.CalculationResult** _Last, std.CalculationResultAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    /// <summary>
    /// Stores the same CalculationResult pointer, *_Val, in each slot of [_First, _Last). Every
    /// slot ends up aliasing one object, so freeing it through one slot leaves the others dangling.
    /// </summary>
    internal static void CopyCalculationResultRange(aim_lib.CalculationResult** _First, aim_lib.CalculationResult** _Last, aim_lib.CalculationResult** _Val) {
        while (_First != _Last) {
            *_First = *_Val;
            ++_First;
        }
    }
    /// <summary>
    /// Undefined move tag for CalculationResult* elements, returned as a default value.
    /// </summary>
    internal static std._Undefined_move_tag CalculationResultMoveCategory(aim_lib.CalculationResult*** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Calls DestroyCoordinate with the allocator on each Coordinate from _First to just before
    /// _Last.
    /// </summary>
    internal static void DestroyCoordinateRange(aim_lib.Coordinate* _First, aim_lib.Coordinate* _Last, std.CoordinateAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyCoordinate(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Returns UnwrapCoordinatePointer(_It, tag), with the tag a default
    /// _Unchanged_checked_iterator_base_type_tag.
    /// </summary>
    internal static aim_lib.Coordinate* UnwrapCoordinate(aim_lib.Coordinate** _It) {
        var by = UnwrapCoordinatePointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Copies *_Val into each Coordinate through AssignCoordinate. Example: a range of 5
    /// Coordinates gets five assignments, all from the same source.
    /// </summary>
    internal static void FillCoordinateRange(aim_lib.Coordinate* _First, aim_lib.Coordinate* _Last, aim_lib.Coordinate* _Val) {
        while (_First != _Last) {
            AssignCoordinate(_First, _Val);
            ++_First;
        }
    }
    /// <summary>
    /// Returns the tag pointer s unchanged; both Coordinate** arguments are left unused.
    /// </summary>
    internal static std.random_access_iterator_tag* CoordinateRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.Coordinate** t, aim_lib.Coordinate** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// Move category for Coordinate is _Undefined_move_tag.
    /// </summary>
    internal static std._Undefined_move_tag CoordinateMoveCategory(aim_lib.Coordinate** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Destroys each CalculationData in [_First, _Last) in place via DestroyCalculationData. The
    /// loop does not free the memory that holds them.
    /// </summary>
    internal static void DestroyCalculationDataRange(aim_lib.CalculationData* _First, aim_lib.CalculationData* _Last, std.CalculationDataAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyCalculationData(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Unwraps _It through UnwrapCalculationDataPointer with the unchanged-base-type tag.
    /// </summary>
    internal static aim_lib.CalculationData* UnwrapCalculationData(aim_lib.CalculationData** _It) {
        var by = UnwrapCalculationDataPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Assigns *_Val to every CalculationData in the range with AssignCalculationData, one element
    /// per pass.
    /// </summary>
    internal static void FillCalculationDataRange(aim_lib.CalculationData* _First, aim_lib.CalculationData* _Last, aim_lib.CalculationData* _Val) {
        while (_First != _Last) {
            AssignCalculationData(_First, _Val);
            ++_First;
        }
    }
    /// <summary>
    /// Identity on s; the other two arguments have no effect.
    /// </summary>
    internal static std.random_access_iterator_tag* CalculationDataRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.CalculationData** t, aim_lib.CalculationData** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// Undefined move tag for CalculationData; s is not read.
    /// </summary>
    internal static std._Undefined_move_tag CalculationDataMoveCategory(aim_lib.CalculationData** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Destroys each TaskContextEntity via DestroyTaskContextEntity with the given allocator; a
    /// range where _First == _Last makes no call.
    /// </summary>
    internal static void DestroyTaskContextEntityRange(aim_lib.TaskContextEntity* _First, aim_lib.TaskContextEntity* _Last, std.TaskContextEntityAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyTaskContextEntity(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Returns the pointer produced by UnwrapTaskContextEntityPointer for _It with the default
    /// unchanged-base-type tag.
    /// </summary>
    internal static aim_lib.TaskContextEntity* UnwrapTaskContextEntity(aim_lib.TaskContextEntity** _It) {
        var by = UnwrapTaskContextEntityPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Fills [_First, _Last) with *_Val through AssignTaskContextEntity, walking upward one element
    /// at a time.
    /// </summary>
    internal static void FillTaskContextEntityRange(aim_lib.TaskContextEntity* _First, aim_lib.TaskContextEntity* _Last, aim_lib.TaskContextEntity* _Val) {
        while (_First != _Last) {
            AssignTaskContextEntity(_First, _Val);
            ++_First;
        }
    }
    internal static std.random_access_iterator_tag* TaskContextEntityRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.TaskContextEntity** t, aim_lib.TaskContextEntity** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// TaskContextEntity uses _Undefined_move_tag.
    /// </summary>
    internal static std._Undefined_move_tag TaskContextEntityMoveCategory(aim_lib.TaskContextEntity** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Destroys each ElementSlot through DestroySequenceItem. It takes an AllocatorSizeEo pointer
    /// rather than an allocator named after the element type, and visits the range in the same
    /// front-to-back order as the other loops.
    /// </summary>
    internal static void DestroyElementSlotRange(std.ElementSlot* _First, std.ElementSlot* _Last, std.AllocatorSizeEo* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroySequenceItem(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Gets the raw ElementSlot pointer from UnwrapSequenceItemPointer, again selected by a default
    /// unchanged-base-type tag.
    /// </summary>
    internal static std.ElementSlot* UnwrapElementSlot(std.ElementSlot** _It) {
        var by = UnwrapSequenceItemPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Copies *_Val into each ElementSlot via AssignElementSlot; nothing happens when the range is
    /// empty.
    /// </summary>
    internal static void FillElementSlotRange(std.ElementSlot* _First, std.ElementSlot* _Last, std.ElementSlot* _Val) {
        while (_First != _Last) {
            AssignElementSlot(_First, _Val);
            ++_First;
        }
    }
    /// <summary>
    /// Returns s untouched; the ElementSlot** arguments are ignored.
    /// </summary>
    internal static std.random_access_iterator_tag* ElementSlotRandomAccessTag(std.random_access_iterator_tag* s, std.ElementSlot** t, std.ElementSlot** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// The only move-category function in this file that returns _Swap_move_tag; every other one
    /// returns _Undefined_move_tag, so ElementSlot is the one element type here whose category type
    /// differs.
    /// </summary>
    internal static std._Swap_move_tag ElementSlotSwapTag(std.ElementSlot** s) {
        var t = default(std._Swap_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Destroys each ImagingPhysicalEntity in [_First, _Last) through DestroyImagingPhysicalEntity
    /// with the allocator; the storage itself stays allocated.
    /// </summary>
    internal static void DestroyImagingPhysicalEntityRange(aim_lib.ImagingPhysicalEntity* _First, aim_lib.ImagingPhysicalEntity* _Last, std.ImagingPhysicalEntityAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyImagingPhysicalEntity(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Unwraps _It by calling UnwrapImagingPhysicalEntityPointer with the default
    /// unchanged-base-type tag.
    /// </summary>
    internal static aim_lib.ImagingPhysicalEntity* UnwrapImagingPhysicalEntity(aim_lib.ImagingPhysicalEntity** _It) {
        var by = UnwrapImagingPhysicalEntityPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Writes *_Val into every ImagingPhysicalEntity of the range through
    /// AssignImagingPhysicalEntity.
    /// </summary>
    internal static void FillImagingPhysicalEntityRange(aim_lib.ImagingPhysicalEntity* _First, aim_lib.ImagingPhysicalEntity* _Last, aim_lib.ImagingPhysicalEntity* _Val) {
        while (_First != _Last) {
            AssignImagingPhysicalEntity(_First, _Val);
            ++_First;
        }
    }
    /// <summary>
    /// Identity on s; both iterator arguments are unused.
    /// </summary>
    internal static std.random_access_iterator_tag* ImagingPhysicalEntityRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.ImagingPhysicalEntity** t, aim_lib.ImagingPhysicalEntity** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// Undefined move tag for ImagingPhysicalEntity.
    /// </summary>
    internal static std._Undefined_move_tag ImagingPhysicalEntityMoveCategory(aim_lib.ImagingPhysicalEntity** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Calls DestroyImagingObservationEntity on each element from _First up to _Last, exclusive.
    /// _Last must not precede _First, or the != test never stops the loop.
    /// </summary>
    internal static void DestroyImagingObservationEntityRange(aim_lib.ImagingObservationEntity* _First, aim_lib.ImagingObservationEntity* _Last, std.ImagingObservationEntityAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyImagingObservationEntity(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Returns what UnwrapImagingObservationEntityPointer yields for _It under the
    /// unchanged-base-type tag.
    /// </summary>
    internal static aim_lib.ImagingObservationEntity* UnwrapImagingObservationEntity(aim_lib.ImagingObservationEntity** _It) {
        var by = UnwrapImagingObservationEntityPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Fills the range with *_Val via AssignImagingObservationEntity; each element receives its own
    /// assignment call.
    /// </summary>
    internal static void FillImagingObservationEntityRange(aim_lib.ImagingObservationEntity* _First, aim_lib.ImagingObservationEntity* _Last, aim_lib.ImagingObservationEntity* _Val) {
        while (_First != _Last) {
            AssignImagingObservationEntity(_First, _Val);
            ++_First;
        }
    }
    /// <summary>
    /// Returns s unchanged.
    /// </summary>
    internal static std.random_access_iterator_tag* ImagingObservationEntityRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.ImagingObservationEntity** t, aim_lib.ImagingObservationEntity** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// ImagingObservationEntity uses _Undefined_move_tag.
    /// </summary>
    internal static std._Undefined_move_tag ImagingObservationEntityMoveCategory(aim_lib.ImagingObservationEntity** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Destroys every InferenceEntity in [_First, _Last) through DestroyInferenceEntity with the
    /// shared allocator.
    /// </summary>
    internal static void DestroyInferenceEntityRange(aim_lib.InferenceEntity* _First, aim_lib.InferenceEntity* _Last, std.InferenceEntityAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyInferenceEntity(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Unwraps an InferenceEntity iterator through UnwrapInferenceEntityPointer with a default
    /// unchanged-base-type tag.
    /// </summary>
    internal static aim_lib.InferenceEntity* UnwrapInferenceEntity(aim_lib.InferenceEntity** _It) {
        var by = UnwrapInferenceEntityPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Sets each InferenceEntity in the range to *_Val through AssignInferenceEntity.
    /// </summary>
    internal static void FillInferenceEntityRange(aim_lib.InferenceEntity* _First, aim_lib.InferenceEntity* _Last, aim_lib.InferenceEntity* _Val) {
        while (_First != _Last) {
            AssignInferenceEntity(_First, _Val);
            ++_First;
        }
    }
    internal static std.random_access_iterator_tag* InferenceEntityRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.InferenceEntity** t, aim_lib.InferenceEntity** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// Undefined move tag for InferenceEntity, returned as a default value.
    /// </summary>
    internal static std._Undefined_move_tag InferenceEntityMoveCategory(aim_lib.InferenceEntity** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Destroys each CalculationEntity in place via DestroyCalculationEntity. Example: three
    /// elements give three calls, in address order.
    /// </summary>
    internal static void DestroyCalculationEntityRange(aim_lib.CalculationEntity* _First, aim_lib.CalculationEntity* _Last, std.CalculationEntityAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyCalculationEntity(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Returns UnwrapCalculationEntityPointer(_It, default unchanged-base-type tag).
    /// </summary>
    internal static aim_lib.CalculationEntity* UnwrapCalculationEntity(aim_lib.CalculationEntity** _It) {
        var by = UnwrapCalculationEntityPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Copies *_Val into every CalculationEntity of [_First, _Last) with AssignCalculationEntity.
    /// </summary>
    internal static void FillCalculationEntityRange(aim_lib.CalculationEntity* _First, aim_lib.CalculationEntity* _Last, aim_lib.CalculationEntity* _Val) {
        while (_First != _Last) {
            AssignCalculationEntity(_First, _Val);
            ++_First;
        }
    }
    /// <summary>
    /// Identity on s.
    /// </summary>
    internal static std.random_access_iterator_tag* CalculationEntityRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.CalculationEntity** t, aim_lib.CalculationEntity** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// CalculationEntity uses _Undefined_move_tag.
    /// </summary>
    internal static std._Undefined_move_tag CalculationEntityMoveCategory(aim_lib.CalculationEntity** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Destroys each AnnotationRoleEntity through DestroyAnnotationRoleEntity with the allocator,
    /// stopping when _First reaches _Last.
    /// </summary>
    internal static void DestroyAnnotationRoleEntityRange(aim_lib.AnnotationRoleEntity* _First, aim_lib.AnnotationRoleEntity* _Last, std.AnnotationRoleEntityAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyAnnotationRoleEntity(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Unwraps through UnwrapAnnotationRoleEntityPointer with the default unchanged-base-type tag.
    /// </summary>
    internal static aim_lib.AnnotationRoleEntity* UnwrapAnnotationRoleEntity(aim_lib.AnnotationRoleEntity** _It) {
        var by = UnwrapAnnotationRoleEntityPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Fills the range with *_Val via AssignAnnotationRoleEntity.
    /// </summary>
    internal static void FillAnnotationRoleEntityRange(aim_lib.AnnotationRoleEntity* _First, aim_lib.AnnotationRoleEntity* _Last, aim_lib.AnnotationRoleEntity* _Val) {
        while (_First != _Last) {
            AssignAnnotationRoleEntity(_First, _Val);
            ++_First;
        }
    }
    /// <summary>
    /// Returns s; the AnnotationRoleEntity** arguments are ignored.
    /// </summary>
    internal static std.random_access_iterator_tag* AnnotationRoleEntityRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.AnnotationRoleEntity** t, aim_lib.AnnotationRoleEntity** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// Undefined move tag for AnnotationRoleEntity.
    /// </summary>
    internal static std._Undefined_move_tag AnnotationRoleEntityMoveCategory(aim_lib.AnnotationRoleEntity** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Works one level of indirection deeper than the other unwrap functions here. It takes
    /// LesionObservationEntity*** and returns LesionObservationEntity**, a pointer into an array of
    /// pointers, obtained from UnwrapLesionObservationEntityPointer.
    /// </summary>
    internal static aim_lib.LesionObservationEntity** UnwrapLesionObservationEntity(aim_lib.LesionObservationEntity*** _It) {
        var by = UnwrapLesionObservationEntityPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Copies the pointer *_Val into each slot of [_First, _Last), so every slot refers to the same
    /// LesionObservationEntity; no entity object is duplicated.
    /// </summary>
    internal static void CopyLesionObservationEntityRange(aim_lib.LesionObservationEntity** _First, aim_lib.LesionObservationEntity** _Last, aim_lib.LesionObservationEntity** _Val) {
        while (_First != _Last) {
            *_First = *_Val;
            ++_First;
        }
    }
    /// <summary>
    /// Returns s unchanged; the two LesionObservationEntity*** arguments are not read.
    /// </summary>
    internal static std.random_access_iterator_tag* LesionObservationEntityRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.LesionObservationEntity*** t, aim_lib.LesionObservationEntity*** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// Undefined move tag for ranges of LesionObservationEntity* elements.
    /// </summary>
    internal static std._Undefined_move_tag LesionObservationEntityMoveCategory(aim_lib.LesionObservationEntity*** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Destroys each AuditTrail in [_First, _Last) via DestroyAuditTrail with the given allocator;
    /// an empty range is a no-op.
    /// </summary>
    internal static void DestroyAuditTrailRange(aim_lib.AuditTrail* _First, aim_lib.AuditTrail* _Last, std.AuditTrailAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyAuditTrail(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Returns the raw AuditTrail pointer from UnwrapAuditTrailPointer under the
    /// unchanged-base-type tag.
    /// </summary>
    internal static aim_lib.AuditTrail* UnwrapAuditTrail(aim_lib.AuditTrail** _It) {
        var by = UnwrapAuditTrailPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Assigns *_Val to each AuditTrail through AssignAuditTrail, front to back.
    /// </summary>
    internal static void FillAuditTrailRange(aim_lib.AuditTrail* _First, aim_lib.AuditTrail* _Last, aim_lib.AuditTrail* _Val) {
        while (_First != _Last) {
            AssignAuditTrail(_First, _Val);
            ++_First;
        }
    }
    internal static std.random_access_iterator_tag* AuditTrailRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.AuditTrail** t, aim_lib.AuditTrail** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// AuditTrail uses _Undefined_move_tag.
    /// </summary>
    internal static std._Undefined_move_tag AuditTrailMoveCategory(aim_lib.AuditTrail** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Destroys every Image in the range through DestroyImage and the allocator; the array holding
    /// them is not released by this loop.
    /// </summary>
    internal static void DestroyImageRange(aim_lib.Image* _First, aim_lib.Image* _Last, std.ImageAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyImage(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Unwraps an Image iterator with UnwrapImagePointer and the default unchanged-base-type tag.
    /// </summary>
    internal static aim_lib.Image* UnwrapImage(aim_lib.Image** _It) {
        var by = UnwrapImagePointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Fills [_First, _Last) with copies of *_Val via AssignImage.
    /// </summary>
    internal static void FillImageRange(aim_lib.Image* _First, aim_lib.Image* _Last, aim_lib.Image* _Val) {
        while (_First != _Last) {
            AssignImage(_First, _Val);
            ++_First;
        }
    }
    /// <summary>
    /// Returns s unchanged.
    /// </summary>
    internal static std.random_access_iterator_tag* ImageRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.Image** t, aim_lib.Image** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// Undefined move tag for Image.
    /// </summary>
    internal static std._Undefined_move_tag ImageMoveCategory(aim_lib.Image** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
    /// <summary>
    /// Destroys each ReferencedDicomObject through DestroyReferencedDicomObject, in address order,
    /// until _First equals _Last.
    /// </summary>
    internal static void DestroyReferencedDicomObjectRange(aim_lib.ReferencedDicomObject* _First, aim_lib.ReferencedDicomObject* _Last, std.ReferencedDicomObjectAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        while (_First != _Last) {
            DestroyReferencedDicomObject(_Al, _First);
            ++_First;
        }
    }
    /// <summary>
    /// Returns UnwrapReferencedDicomObjectPointer(_It, default unchanged-base-type tag).
    /// </summary>
    internal static aim_lib.ReferencedDicomObject* UnwrapReferencedDicomObject(aim_lib.ReferencedDicomObject** _It) {
        var by = UnwrapReferencedDicomObjectPointer(_It, default(std._Unchanged_checked_iterator_base_type_tag));
        return by;
    }
    /// <summary>
    /// Writes *_Val into every ReferencedDicomObject of the range through
    /// AssignReferencedDicomObject.
    /// </summary>
    internal static void FillReferencedDicomObjectRange(aim_lib.ReferencedDicomObject* _First, aim_lib.ReferencedDicomObject* _Last, aim_lib.ReferencedDicomObject* _Val) {
        while (_First != _Last) {
            AssignReferencedDicomObject(_First, _Val);
            ++_First;
        }
    }
    /// <summary>
    /// Returns s; both iterator arguments are ignored.
    /// </summary>
    internal static std.random_access_iterator_tag* ReferencedDicomObjectRandomAccessTag(std.random_access_iterator_tag* s, aim_lib.ReferencedDicomObject** t, aim_lib.ReferencedDicomObject** @as) {
        var by = s;
        return by;
    }
    /// <summary>
    /// ReferencedDicomObject uses _Undefined_move_tag, built as a default value, with s left
    /// unread.
    /// </summary>
    internal static std._Undefined_move_tag ReferencedDicomObjectMoveCategory(aim_lib.ReferencedDicomObject** s) {
        var t = default(std._Undefined_move_tag);
        var @as = t;
        return @as;
    }
}

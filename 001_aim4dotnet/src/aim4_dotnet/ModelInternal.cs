/*
 * Converts native AIM library structures, reached through unsafe pointers, into newly allocated
 * managed model objects. The pointer type picks the FromNative overload. Composite converters call
 * the smaller overloads for their nested members, down to the shared string, code, date and time
 * converters at the end of the class. A native member can be left out in several ways: a null
 * pointer, a zero-length string, an IsEmpty date or a -1 number. In each of these cases the
 * converter skips the member and leaves the managed property at its default. ToNative maps the
 * other way, and only for the calculation result type enum. The pointer passed to each converter
 * is dereferenced without a null check, so callers must pass a valid one.
 */
using System;
using System.Linq;

namespace aim4_dotnet
{
    /// <summary>
    /// Converts native AIM objects into their .net counterparts.
    /// </summary>
    internal partial class ModelInternal
    {
        public ModelInternal()
        { }
        
        /// <summary>
        /// Maps each managed identifier to the native enum member of the same name through an
        /// if/else chain; for example, CalculationResultIdentifier.Vector yields
        /// CalculationResultType.Vector.
        /// </summary>
        protected static aim_lib.CalculationResult.CalculationResultType ToNative (CalculationResultIdentifier calcResultType)
        {
            aim_lib.CalculationResult.CalculationResultType nativeResultType;
            
            if (calcResultType == CalculationResultIdentifier.Histogram)
            {
                nativeResultType = aim_lib.CalculationResult.CalculationResultType.Histogram;
            }
            else if (calcResultType == CalculationResultIdentifier.CooccurrenceMatrix)
            {
                nativeResultType = aim_lib.CalculationResult.CalculationResultType.CooccurrenceMatrix;
            }
            else if (calcResultType == CalculationResultIdentifier.RunLengthMatrix)
            {
                nativeResultType = aim_lib.CalculationResult.CalculationResultType.RunLengthMatrix;
            }
            else if (calcResultType == CalculationResultIdentifier.NonNumericalFeature)
            {
                nativeResultType = aim_lib.CalculationResult.CalculationResultType.NonNumericalFeature;
            }
            else if (calcResultType == CalculationResultIdentifier.Vector)
            {
                nativeResultType = aim_lib.CalculationResult.CalculationResultType.Vector;
            }
            else if (calcResultType == CalculationResultIdentifier.Other)
            {
                nativeResultType = aim_lib.CalculationResult.CalculationResultType.Other;
            }
            else
            {
                // An identifier that no branch matches is passed on as -1 cast to the native enum
                // type, rather than raising an exception.
                nativeResultType = (aim_lib.CalculationResult.CalculationResultType)(-1);
            }
            
            return nativeResultType;
        }
        
        
        /// <summary>
        /// Builds the managed adjudication observation field by field; embedded native members are
        /// passed by address, while the two pointer members are converted only when non-null, so a
        /// null pointer leaves that managed property unset.
        /// </summary>
        protected static unsafe AdjudicationObservation FromNative (aim_lib.AdjudicationObservation* nativeAdjudicationObs)
        {
            AdjudicationObservation adjudicationObservation = null;
            
            adjudicationObservation = new AdjudicationObservation ();
            // The UID, scope, role identifiers, reason and comment are embedded members, so their
            // addresses are always valid and they are converted unconditionally.
            adjudicationObservation.ObservationUid = FromNative (&nativeAdjudicationObs->uid);
            adjudicationObservation.ObservationScope = FromNative (&nativeAdjudicationObs->observationScope);
            
            if (nativeAdjudicationObs->personObserversRoleInThisProcedure != null)
            {
                adjudicationObservation.PersonObserversRoleInThisProcedure = FromNative (nativeAdjudicationObs->personObserversRoleInThisProcedure);
            }
            
            adjudicationObservation.IdentifierWithinAcceptedPersonObserversRole = FromNative (&nativeAdjudicationObs->identifierWithinAcceptedPersonObserversRole);
            adjudicationObservation.IdentifierWithinRejectedPersonObserversRole = FromNative (&nativeAdjudicationObs->identifierWithinRejectedPersonObserversRole);
            adjudicationObservation.ReasonForChoice = FromNative (&nativeAdjudicationObs->reasonForChoice);
            
            if (nativeAdjudicationObs->reasonForDiscordance != null)
            {
                adjudicationObservation.ReasonForDiscordance = FromNative (nativeAdjudicationObs->reasonForDiscordance);
            }
            
            adjudicationObservation.Comment = FromNative (&nativeAdjudicationObs->comment);
            // Copied directly as a value, with no conversion step.
            adjudicationObservation.ImageQualityIssuesDiscordance = nativeAdjudicationObs->imageQualityIssuesDiscordance;
            
            return adjudicationObservation;
        }
        
        /// <summary>
        /// Each geometry field is a pointer in the native struct and is dereferenced only when
        /// non-null, so an absent value stays null in the managed ImagePlane instead of becoming
        /// 0.0.
        /// </summary>
        protected static unsafe ImagePlane FromNative (aim_lib.ImagePlane* nativeImagePlane)
        {

            ImagePlane imagePlane = null;

            imagePlane = new ImagePlane();
            if (nativeImagePlane->rowImageOrientationX != null) imagePlane.RowImageOrientationX = new double? (*nativeImagePlane->rowImageOrientationX);
            if (nativeImagePlane->rowImageOrientationY != null) imagePlane.RowImageOrientationY = new double? (*nativeImagePlane->rowImageOrientationY);
            if (nativeImagePlane->rowImageOrientationZ != null) imagePlane.RowImageOrientationZ = new double? (*nativeImagePlane->rowImageOrientationZ);
            
            if (nativeImagePlane->columnImageOrientationX != null) imagePlane.ColumnImageOrientationX = new double? (*nativeImagePlane->columnImageOrientationX);
            if (nativeImagePlane->columnImageOrientationY != null) imagePlane.ColumnImageOrientationY = new double? (*nativeImagePlane->columnImageOrientationY);
            if (nativeImagePlane->columnImageOrientationZ != null) imagePlane.ColumnImageOrientationZ = new double? (*nativeImagePlane->columnImageOrientationZ);
            
            if (nativeImagePlane->verticalPixelSpacing != null) imagePlane.VerticalPixelSpacing = new double? (*nativeImagePlane->verticalPixelSpacing);
            if (nativeImagePlane->horizontalPixelSpacing != null) imagePlane.HorizontalPixelSpacing = new double? (*nativeImagePlane->horizontalPixelSpacing);

            if (nativeImagePlane->sliceThickness != null) imagePlane.SliceThickness = new double? (*nativeImagePlane->sliceThickness);
            
            if (nativeImagePlane->imagePositionX != null) imagePlane.ImagePositionX = new double? (*nativeImagePlane->imagePositionX);
            if (nativeImagePlane->imagePositionY != null) imagePlane.ImagePositionY = new double? (*nativeImagePlane->imagePositionY);
            if (nativeImagePlane->imagePositionZ != null) imagePlane.ImagePositionZ = new double? (*nativeImagePlane->imagePositionZ);

            return imagePlane;
        }

        protected static unsafe GeneralImage FromNative (aim_lib.GeneralImage* nativeGeneralImage)
        {
            
            GeneralImage generalImage = null;
            
            generalImage = new GeneralImage ();
            // Both orientation strings are always converted, so an empty native value becomes
            // string.Empty, not null.
            generalImage.PatientOrientationColumn = FromNative (&nativeGeneralImage->patientOrientationColumn);
            generalImage.PatientOrientationRow = FromNative (&nativeGeneralImage->patientOrientationRow);
            
            return generalImage;
        }

        /// <summary>
        /// Converts the two UIDs unconditionally and recurses into the GeneralImage and ImagePlane
        /// converters only for non-null sub-structures.
        /// </summary>
        protected static unsafe Image FromNative (aim_lib.Image* nativeImage)
        {

            Image image = null;

            image = new Image();
            image.SopClassUid = FromNative(&nativeImage->sopClassUid);
            image.SopInstanceUid = FromNative(&nativeImage->sopInstanceUid);
            if (nativeImage->generalImage != null) {
                image.GeneralImage = FromNative(nativeImage->generalImage);
            }
            if (nativeImage->imagePlane != null) {
                image.ImagePlane = FromNative(nativeImage->imagePlane);
            }
            return image;
        }

        protected static unsafe ReferencedDicomObject FromNative (aim_lib.ReferencedDicomObject* nativeRefDicomObj)
        {
            ReferencedDicomObject dicomObject = null;
            dicomObject = new ReferencedDicomObject();

            dicomObject.SopInstanceUid = FromNative (&nativeRefDicomObj->sopInstanceUid);
            dicomObject.Modality = FromNative (&nativeRefDicomObj->modality);

            return dicomObject;
        }
        
        /// <summary>
        /// Copies the index and the coordinates directly; the 2D overload below does the same
        /// without Z.
        /// </summary>
        protected static unsafe ThreeDimensionSpatialCoordinate FromNative (aim_lib.ThreeDimensionSpatialCoordinate* nativeSpatialCoord3D)
        {
            ThreeDimensionSpatialCoordinate spatialCoord3D = null;

            spatialCoord3D = new ThreeDimensionSpatialCoordinate();
            spatialCoord3D.CoordinateIndex = nativeSpatialCoord3D->coordinateIndex;
            spatialCoord3D.X = nativeSpatialCoord3D->x;
            spatialCoord3D.Y = nativeSpatialCoord3D->y;
            spatialCoord3D.Z = nativeSpatialCoord3D->z;

            return spatialCoord3D;
        }
        
        protected static unsafe TwoDimensionSpatialCoordinate FromNative (aim_lib.TwoDimensionSpatialCoordinate* nativeSpatialCoord2D)
        {
            TwoDimensionSpatialCoordinate spatialCoord2D = null;

            spatialCoord2D = new TwoDimensionSpatialCoordinate();
            spatialCoord2D.CoordinateIndex = nativeSpatialCoord2D->coordinateIndex;
            spatialCoord2D.X = nativeSpatialCoord2D->x;
            spatialCoord2D.Y = nativeSpatialCoord2D->y;

            return spatialCoord2D;
        }

        /// <summary>
        /// Translate from a native AIM audit trail object to a 
        /// .net AIM audit trail object
        /// </summary>
        /// <param name="nativeAuditTrail">Native audit trail</param>
        /// <returns>audit trail object</returns>
        protected static unsafe AuditTrail FromNative (aim_lib.AuditTrail* nativeAuditTrail)
        {
            AuditTrail auditTrailObj = null;
            
            auditTrailObj = new AuditTrail ();
            // Status code and change reason go through the code converter, so each becomes a new
            // CD built from its four string parts.
            auditTrailObj.StatusCode = FromNative (&nativeAuditTrail->statusCode);
            // FromNativeDateTime throws if the native fields do not form a valid date and time, so
            // an invalid audit date aborts the whole conversion.
            auditTrailObj.DateTime = FromNativeDateTime (&nativeAuditTrail->dateTime);
            auditTrailObj.ChangeReason = FromNative (&nativeAuditTrail->changeReason);
            
            // The subtask UID is optional: a null pointer leaves WorklistSubtaskUid unset.
            if (nativeAuditTrail->worklistSubtaskUid != null)
            {
                auditTrailObj.WorklistSubtaskUid = FromNative (nativeAuditTrail->worklistSubtaskUid);
            }
            
            auditTrailObj.Comment = FromNative (&nativeAuditTrail->comment);
            
            return auditTrailObj;
        }

        protected static unsafe Dimension FromNative(aim_lib.Dimension* nativeDimension)
        {
            Dimension dimension = null;

            dimension = new Dimension();
            dimension.Index = nativeDimension->index;
            dimension.Size = nativeDimension->size;
            dimension.Label = FromNative(&nativeDimension->label);

            return dimension;
        }

        protected static unsafe Coordinate FromNative(aim_lib.Coordinate* nativeCoord)
        {
            Coordinate cord1 = null;

            cord1 = new Coordinate();
            cord1.DimensionIndex = nativeCoord->dimensionIndex;
            cord1.Position = nativeCoord->position;

            return cord1;
        }

        protected static unsafe Parameter FromNative(aim_lib.Parameter* nativeParameter)
        {
            Parameter par1 = null;
            
            par1 = new Parameter();
            // Name, value and data type are all converted through the code converter, each
            // yielding a CD whose parts are string.Empty where the native strings are empty.
            par1.Name = FromNative(&nativeParameter->name);
            par1.Value = FromNative(&nativeParameter->value);
            par1.DataType = FromNative(&nativeParameter->dataType);
            
            return par1;
        }

        protected static unsafe Person FromNative (aim_lib.Person* nativePerson)
        {
            Person personObj = null;
            
            personObj = new Person ();
            personObj.Name = FromNative (&nativePerson->name);
            personObj.Id = FromNative (&nativePerson->id);
            // Birth date, sex and ethnic group are optional and are converted only when present,
            // so missing ones stay null; Name and Id are always converted.
            if (!nativePerson->birthDate.IsEmpty ())
            {
                // The IsEmpty check keeps an unset native date from reaching the DateTime
                // constructor in FromNativeDate.
                personObj.BirthDate = (DateTime?)FromNativeDate (&nativePerson->birthDate);
            }
            if (nativePerson->sex.length() > 0)
            {
                personObj.Sex = FromNative (&nativePerson->sex);
            }
            if (nativePerson->ethnicGroup.length() > 0)
            {
                personObj.EthnicGroup = FromNative (&nativePerson->ethnicGroup);
            }
            
            return personObj;
        }

        protected static unsafe User FromNative (aim_lib.User* nativeUser)
        {
            User userObj = null;
            
            // Name and LoginName are always set, possibly to string.Empty; RoleInTrial is set only
            // when non-empty and otherwise stays null.
            userObj = new User ();
            userObj.Name = FromNative (&nativeUser->name);
            userObj.LoginName = FromNative (&nativeUser->loginName);
            
            if (nativeUser->roleInTrial.length() > 0)
            {
                userObj.RoleInTrial = FromNative (&nativeUser->roleInTrial);
            }
            
            // Only a value other than -1 is copied, so a native -1 leaves
            // NumberWithinRoleOfClinicalTrial null.
            if ((int)nativeUser->NumberWithinRoleOfClinicalTrial!= -1)
            {
                userObj.NumberWithinRoleOfClinicalTrial = (int?)nativeUser->NumberWithinRoleOfClinicalTrial;
            }
            
            return userObj;
        }
        
        protected static unsafe Equipment FromNative (aim_lib.Equipment* nativeEquipment)
        {
            Equipment equip = null;
            
            // ManufacturerName is always set; the model name, serial number and software version
            // are set only when non-empty and otherwise stay null.
            equip = new Equipment ();
            equip.ManufacturerName = FromNative (&nativeEquipment->manufacturerName);
            
            if (nativeEquipment->manufacturerModelName.length() > 0)
            {
                equip.ManufacturerModelName = FromNative (&nativeEquipment->manufacturerModelName);
            }
            
            if (nativeEquipment->deviceSerialNumber.length() > 0)
            {
                equip.DeviceSerialNumber = FromNative (&nativeEquipment->deviceSerialNumber);
            }
            
            if (nativeEquipment->softwareVersion.length() > 0)
            {
                equip.SoftwareVersion = FromNative (&nativeEquipment->softwareVersion);
            }
            
            return equip;
        }

        public static unsafe aim4_dotnet.iso_21090.CD FromNative(aim_lib.iso_21090.CD* codeIn)
        {
            aim4_dotnet.iso_21090.CD newCode = null;
            // Passes the four converted parts to the constructor in this order: code, code system,
            // code system name, code system version.
            newCode = new aim4_dotnet.iso_21090.CD (FromNative(&codeIn->Code), FromNative(&codeIn->CodeSystem), FromNative(&codeIn->CodeSystemName), FromNative(&codeIn->CodeSystemVersion));
            return newCode;
        }

        /// <summary>
        /// Shared string converter used by most overloads above; it never returns null. A
        /// zero-length value gives string.Empty, and any other value is copied from c_str into a
        /// new managed string.
        /// </summary>
        public static unsafe string FromNative (std.ElementSlot* stdString)
        {
            string strRet = null;
            
            if (stdString->length () > 0)
            {
                strRet = new string (stdString->c_str ());
            }
            else
            {
                strRet = string.Empty;
            }
            
            return strRet;
        }

        /// <summary>
        /// Produces midnight of the native date; the DateTime constructor throws
        /// ArgumentOutOfRangeException when the year, month or day is out of range, for example a
        /// month of 0.
        /// </summary>
        public static unsafe DateTime FromNativeDate (aim_lib.Date* date)
        {
            DateTime dotnetDate;
            
            dotnetDate = new DateTime ((int)date->yr, (int)date->mo, (int)date->dy, 0, 0, 0);
            
            return dotnetDate;
        }

        /// <summary>
        /// Returns only a time of day, placed on 1 January of year 1, with fractional seconds
        /// carried into milliseconds.
        /// </summary>
        public static unsafe DateTime FromNativeTime(aim_lib.Time* time)
        {
            DateTime dotnetTime;
            int milliSeconds = 0;
            // Takes the fractional part of the seconds and scales it to milliseconds: 12.5 seconds
            // gives 0.5 * 1000 = 500.
            double mSec = (double)((time->seconds - Math.Truncate(time->seconds)) * 1000);
            // Rounding can reach 1000: 12.9996 seconds gives 999.6, which rounds to 1000. The
            // clamp to 999 keeps the value within the range DateTime accepts, so that example
            // yields 12 s 999 ms instead of throwing.
            milliSeconds = Math.Min(999, (int)Math.Round(mSec));
            // Whole seconds come from Math.Truncate, so 12.9996 contributes 12 seconds here.
            dotnetTime = new DateTime(1, 1, 1, (int)time->hr, (int)time->min, (int)Math.Truncate(time->seconds), milliSeconds);
            return dotnetTime;
        }
        
        /// <summary>
        /// Unlike FromNativeTime, the seconds are cast straight to int, so no milliseconds are
        /// kept; out-of-range fields make the DateTime constructor throw.
        /// </summary>
        public static unsafe DateTime FromNativeDateTime (aim_lib.DateTime* dateTime)
        {
            DateTime dotnetDateTime;
            
            dotnetDateTime = new DateTime ((int)dateTime->yr, (int)dateTime->mo, (int)dateTime->dy, (int)dateTime->hr,
                                           (int)dateTime->min, (int)dateTime->seconds);
            
            return dotnetDateTime;
        }
    }
}

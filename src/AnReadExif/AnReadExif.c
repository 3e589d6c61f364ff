#include <math.h>
#include <stddef.h>
#include <libexif/exif-data.h>

static double dFocalLength, dFov;

int fnAnReadExif(const char *csFileName)
{
    ExifData *pExif = exif_data_new_from_file(csFileName);
    dFocalLength = dFov = 0;
    if (!pExif)
        return 1;
    ExifEntry *pEntry = exif_data_get_entry(pExif, EXIF_TAG_FOCAL_LENGTH);
    if (pEntry)
    {
        ExifRational rFocal = exif_get_rational(pEntry->data, exif_data_get_byte_order(pExif));
        dFocalLength = (double)rFocal.numerator / rFocal.denominator;
    }
    if ((pEntry = exif_data_get_entry(pExif, EXIF_TAG_FOCAL_LENGTH_IN_35MM_FILM)))
        dFov = atan(18.0 / exif_get_short(pEntry->data, exif_data_get_byte_order(pExif))) * 360 / M_PI;
    exif_data_unref(pExif);
    return 0;
}

double fnAnExifFocalLength() { return dFocalLength; }
double fnAnExifFov() { return dFov; }

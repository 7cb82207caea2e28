/*
 * Stand-in for the native engine and dialog library ".\DLL\Pvsoldll.dll" that
 * QuareTix.PVSOL.PVSOL_DllWrapper (projects/QuareTix.PVSOL/PVSOLWrapper.cs) calls. The real
 * library cannot be had here; this one has its 20 entry points and does plainly:
 *
 * - the dialogs (consumers, load profile, economy, roof, meteo) show nothing and return
 *   "cancelled", leaving the caller's buffers and files as they were; where the consumer
 *   dialog's file is missing, it writes the consumption of no consumers there;
 * - SetLanguage_NET, SetHelpFile, SetPhysUnitsSet, SetMaxValue and RefreshMeteoFiles accept
 *   their values and succeed;
 * - GetMeteoData, GetOrtsKoordinaten, GetMeteoLocation and GetHoehenWinkel read the selected
 *   meteo file (the plain hourly text file described at read_meteo below) and hand its values
 *   back in the buffers the callers parse;
 * - Export2dRoofAsBmp writes a blank placeholder picture;
 * - the old-version conversion converts nothing: beside the project file it is handed it writes
 *   the database file the import reads next, an empty product list, and returns the failure code;
 * - the file export, Simulate_XML, getModulParameter_XML and StartEconomyCalculation_NET(_OhneGui)
 *   do nothing and return the failure code their callers check.
 *
 * Built by stubs/native/QuareTix.Native.targets into libpvsoldll.so; QuareTix.PVSOL.dll.config
 * maps ".\DLL\Pvsoldll.dll" to it with <dllmap>.
 */
#define _GNU_SOURCE
#include <locale.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

/* Win32 BOOL, as the Boolean returns are marshalled. */
#define VES_TRUE 1
#define VES_FALSE 0
/* A dialog closed without a result; the callers take 0 as "done". */
#define RC_CANCELLED 1
/* A job this stand-in cannot do; the callers take anything but 0 as failure. */
#define RC_FAILED (-1)

/* Buffer sizes the callers allocate (StringBuilder capacities 258 and 1,000,000). */
#define SCALAR_BUF 258
#define SERIES_BUF 1000000

#define HOURS 8760
#define NAME_LEN 256

#define PI 3.14159265358979323846

/* One location of a meteo file: its header and hourly rows. */
typedef struct
{
    char location[NAME_LEN];
    double latitude;  /* degrees, north positive */
    double longitude; /* degrees, east positive */
    double timezone;  /* hours from UTC */
    int rows;
    double temperature[HOURS]; /* degrees Celsius */
    double radiation[HOURS];   /* global horizontal irradiance, W/m2 */
    double wind[HOURS];        /* m/s */
} Meteo;

static FILE *open_path(const char *path)
{
    FILE *f;
    char *p, *c;

    if (path == NULL || path[0] == '\0')
        return NULL;
    f = fopen(path, "r");
    if (f != NULL)
        return f;
    /* The program hands over Windows paths as well. */
    p = strdup(path);
    if (p == NULL)
        return NULL;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    f = fopen(p, "r");
    free(p);
    return f;
}

static void trim(char *s)
{
    size_t n = strlen(s);
    while (n > 0 && (s[n - 1] == '\n' || s[n - 1] == '\r' || s[n - 1] == ' ' || s[n - 1] == '\t'))
        s[--n] = '\0';
}

/*
 * The meteo file: plain text, one location.
 *   # comment lines
 *   Location=<name>
 *   Latitude=<degrees, north positive>
 *   Longitude=<degrees, east positive>
 *   TimeZone=<hours from UTC>
 * then one row per hour of the year, local standard time from 1 January 00:00:
 *   <temperature degC>;<global horizontal irradiance W/m2>;<wind m/s>
 * Numbers use a decimal point. Returns 0 when the file has the header and 8760 rows.
 */
static int read_meteo(const char *path, Meteo *m)
{
    char line[512];
    int header = 0;
    FILE *f = open_path(path);

    if (f == NULL)
        return -1;
    memset(m, 0, sizeof(*m));
    while (fgets(line, sizeof(line), f) != NULL)
    {
        char *eq;
        trim(line);
        if (line[0] == '#' || line[0] == '\0')
            continue;
        eq = strchr(line, '=');
        if (eq != NULL)
        {
            *eq = '\0';
            if (strcmp(line, "Location") == 0)
            {
                strncpy(m->location, eq + 1, NAME_LEN - 1);
                header |= 1;
            }
            else if (strcmp(line, "Latitude") == 0)
            {
                m->latitude = strtod(eq + 1, NULL);
                header |= 2;
            }
            else if (strcmp(line, "Longitude") == 0)
            {
                m->longitude = strtod(eq + 1, NULL);
                header |= 4;
            }
            else if (strcmp(line, "TimeZone") == 0)
            {
                m->timezone = strtod(eq + 1, NULL);
                header |= 8;
            }
            continue;
        }
        if (m->rows < HOURS)
        {
            char *p = line, *end;
            m->temperature[m->rows] = strtod(p, &end);
            if (*end != ';')
                break;
            p = end + 1;
            m->radiation[m->rows] = strtod(p, &end);
            if (*end != ';')
                break;
            m->wind[m->rows] = strtod(end + 1, NULL);
        }
        m->rows++;
    }
    fclose(f);
    return (header == 15 && m->rows == HOURS) ? 0 : -1;
}

/* Reads the file with "C" number formats, whatever locale the host process set. */
static int read_meteo_c(const char *path, Meteo *m)
{
    int rc;
    locale_t c = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0);
    locale_t old = c ? uselocale(c) : (locale_t)0;
    rc = read_meteo(path, m);
    if (c)
    {
        uselocale(old);
        freelocale(c);
    }
    return rc;
}

/* Writes the values separated by ';' (the engine's array format) into a buffer of size cap. */
static void join(char *out, size_t cap, const double *values, int n, double scale, const char *format)
{
    size_t used = 0;
    int i;

    out[0] = '\0';
    for (i = 0; i < n; i++)
    {
        int w;
        if (i > 0 && used + 1 < cap)
            out[used++] = ';';
        w = snprintf(out + used, cap - used, format, values[i] * scale);
        if (w < 0 || (size_t)w >= cap - used)
        {
            out[used] = '\0';
            break;
        }
        used += (size_t)w;
    }
}

static void put(char *out, size_t cap, const char *format, double value)
{
    snprintf(out, cap, format, value);
}

/* An OLE Automation date (days since 1899-12-30) to the day of the year and the hour. */
static void from_oadate(double oadate, int *day_of_year, double *hour)
{
    struct tm tm;
    time_t t = (time_t)floor((oadate - 25569.0) * 86400.0 + 0.5);
    gmtime_r(&t, &tm);
    *day_of_year = tm.tm_yday + 1;
    *hour = tm.tm_hour + tm.tm_min / 60.0 + tm.tm_sec / 3600.0;
}

/*
 * Sun elevation in degrees at a local standard time: declination and equation of time after
 * Cooper and Spencer, hour angle from the true solar time.
 */
static double sun_elevation(double latitude, double longitude, double timezone, int day_of_year, double hour)
{
    double b = 2.0 * PI * (day_of_year - 1) / 365.0;
    double declination = 23.45 * sin(2.0 * PI * (284 + day_of_year) / 365.0) * PI / 180.0;
    double eot = 229.2 * (0.000075 + 0.001868 * cos(b) - 0.032077 * sin(b) - 0.014615 * cos(2 * b) - 0.04089 * sin(2 * b));
    double solar = hour + (4.0 * (longitude - 15.0 * timezone) + eot) / 60.0;
    double omega = (solar - 12.0) * 15.0 * PI / 180.0;
    double phi = latitude * PI / 180.0;
    double s = sin(phi) * sin(declination) + cos(phi) * cos(declination) * cos(omega);
    return asin(s) * 180.0 / PI;
}

/* ---- dialogs: nothing is shown, the caller gets "cancelled" ---- */

/* The caller loads the file it hands over: where there is none, it gets the consumption of no
   consumers, a row of 8760 hourly zeros as the project's consumption files hold it. */
int VerbraucherDialogAufrufen(char *xmlInputFile, char *dirFolderVES, char *dirFolderUSER, char *meteoFile, int isEinzelverbraucher)
{
    char *p, *c;
    FILE *f = open_path(xmlInputFile);
    int h;

    if (f != NULL)
        fclose(f);
    else if (xmlInputFile != NULL && (p = strdup(xmlInputFile)) != NULL)
    {
        for (c = p; *c; c++)
            if (*c == '\\')
                *c = '/';
        f = fopen(p, "w");
        free(p);
        if (f != NULL)
        {
            fputs("<?xml version=\"1.0\" encoding=\"utf-8\"?><Verbraucher><topology><input><speicherdaten><row>0", f);
            for (h = 1; h < HOURS; h++)
                fputs(";0", f);
            fputs("</row></speicherdaten></input></topology></Verbraucher>\n", f);
            fclose(f);
        }
    }
    (void)dirFolderVES;
    (void)dirFolderUSER;
    (void)meteoFile;
    (void)isEinzelverbraucher;
    return RC_CANCELLED;
}

int LastgangDialogAufrufen(char *dirFolderVES, char *dirFolderUSER)
{
    (void)dirFolderVES;
    (void)dirFolderUSER;
    return RC_CANCELLED;
}

int StartEconomyCalculation_NET(char *xmlOeconomyFile, char *xmlProjectFile)
{
    (void)xmlOeconomyFile;
    (void)xmlProjectFile;
    return RC_CANCELLED;
}

int ShowRoofDialog(char *xmlInputFile, char *errorMessage)
{
    (void)xmlInputFile;
    (void)errorMessage;
    return VES_FALSE;
}

/* The selected file stays in its buffer, so the caller keeps its previous choice. */
void ShowMeteoDlg(char *meteoDir, char *selectedFilename, char *iniDir, char *countryfilename, char *settingsFileName, char *meteoFileHeader)
{
    (void)meteoDir;
    (void)selectedFilename;
    (void)iniDir;
    (void)countryfilename;
    (void)settingsFileName;
    (void)meteoFileHeader;
}

/* ---- settings: accepted ---- */

void SetLanguage_NET(char *langID)
{
    (void)langID;
}

int SetHelpFile(char *helpFile)
{
    (void)helpFile;
    return VES_TRUE;
}

void SetPhysUnitsSet(int unitsSet)
{
    (void)unitsSet;
}

void SetMaxValue(int valueFlag, int maxValue)
{
    (void)valueFlag;
    (void)maxValue;
}

/* The meteo files are read when asked for, so there is nothing to refresh. */
int RefreshMeteoFiles(char *meteoDir, char *binDir)
{
    (void)meteoDir;
    (void)binDir;
    return VES_TRUE;
}

/* ---- meteo file ---- */

void GetOrtsKoordinaten(char *selectedFilename, double *laengengrad, double *breitengrad)
{
    Meteo *m = malloc(sizeof(Meteo));
    if (m != NULL && read_meteo_c(selectedFilename, m) == 0)
    {
        *laengengrad = m->longitude;
        *breitengrad = m->latitude;
    }
    free(m);
}

int GetMeteoLocation(char *selectedFilename, char *standort)
{
    int rc = RC_FAILED;
    Meteo *m = malloc(sizeof(Meteo));
    standort[0] = '\0';
    if (m != NULL && read_meteo_c(selectedFilename, m) == 0)
    {
        snprintf(standort, SCALAR_BUF, "%s", m->location);
        rc = 0;
    }
    free(m);
    return rc;
}

double GetHoehenWinkel(char *selectedFilename, double dateTime)
{
    double elevation = 0, hour;
    int day;
    Meteo *m = malloc(sizeof(Meteo));
    if (m != NULL && read_meteo_c(selectedFilename, m) == 0)
    {
        from_oadate(dateTime, &day, &hour);
        elevation = sun_elevation(m->latitude, m->longitude, m->timezone, day, hour);
    }
    free(m);
    return elevation;
}

/*
 * Location and the hourly series as the simulation takes them: numbers with a decimal point,
 * series separated by ';'. Irradiance goes out in kW/m2, the unit of the engine's Meteo
 * component (it scales by 1000 for its port). The rows are hourly values that start at the
 * beginning of the year, not shifted by half an interval, so the shift (ausMeteoSyn) is 0.
 */
int GetMeteoData(char *selectedFilename, char *latitude, char *longitude, char *timezone, char *ausMeteoSyn,
                 char *valuesTemperature, char *valuesRadiation, char *valuesWind)
{
    locale_t c, old;
    Meteo *m = malloc(sizeof(Meteo));

    if (m == NULL || read_meteo_c(selectedFilename, m) != 0)
    {
        free(m);
        return VES_FALSE;
    }
    c = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0);
    old = c ? uselocale(c) : (locale_t)0;
    put(latitude, SCALAR_BUF, "%.4f", m->latitude);
    put(longitude, SCALAR_BUF, "%.4f", m->longitude);
    put(timezone, SCALAR_BUF, "%g", m->timezone);
    put(ausMeteoSyn, SCALAR_BUF, "%g", 0.0);
    join(valuesTemperature, SERIES_BUF, m->temperature, m->rows, 1.0, "%.1f");
    join(valuesRadiation, SERIES_BUF, m->radiation, m->rows, 0.001, "%.4f");
    join(valuesWind, SERIES_BUF, m->wind, m->rows, 1.0, "%.1f");
    if (c)
    {
        uselocale(old);
        freelocale(c);
    }
    free(m);
    return VES_TRUE;
}

/* ---- jobs of the real engine this stand-in cannot do: the failure code ---- */

/* The roof picture: a blank white placeholder bitmap (24 bits, ROOF_W x ROOF_H) where the
   page reads it; the roof itself is not drawn. */
#define ROOF_W 200
#define ROOF_H 150

int Export2dRoofAsBmp(char *xmlInputFile, char *bmpFileName)
{
    unsigned char h[54] = {'B', 'M'};
    unsigned char row[ROOF_W * 3];
    unsigned int size = 54 + sizeof(row) * ROOF_H;
    char *p, *c;
    FILE *f;
    int y;

    (void)xmlInputFile;
    if (bmpFileName == NULL || (p = strdup(bmpFileName)) == NULL)
        return RC_FAILED;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    f = fopen(p, "wb");
    free(p);
    if (f == NULL)
        return RC_FAILED;
    h[2] = size; h[3] = size >> 8; h[4] = size >> 16;
    h[10] = 54; h[14] = 40;
    h[18] = ROOF_W; h[19] = ROOF_W >> 8; h[22] = ROOF_H; h[23] = ROOF_H >> 8;
    h[26] = 1; h[28] = 24;
    memset(row, 0xFF, sizeof(row));
    fwrite(h, 1, sizeof(h), f);
    for (y = 0; y < ROOF_H; y++)
        fwrite(row, 1, sizeof(row), f);
    fclose(f);
    return 0;
}

int StartEconomyCalculation_NET_OhneGui(char *xmlInputFile)
{
    (void)xmlInputFile;
    return RC_FAILED;
}

/* Writes no output file. */
void getModulParameter_XML(char *xmlInputFile, int tg, double t, double g, char *xmlOutputFile)
{
    (void)xmlInputFile;
    (void)tg;
    (void)t;
    (void)g;
    (void)xmlOutputFile;
}

int Simulate_XML(char *xmlInputFile, char *xmlOutputFile)
{
    (void)xmlInputFile;
    (void)xmlOutputFile;
    return RC_FAILED;
}

int GeneratePVSOL_File(char *xmlInputFile, char *inputXmlRoofFile, char *inputEconomyFile, char *outPutFileName)
{
    (void)xmlInputFile;
    (void)inputXmlRoofFile;
    (void)inputEconomyFile;
    (void)outPutFileName;
    return VES_FALSE;
}

/* Converts nothing: the project, roof and economy files it is handed stay as they are, and the
   database file "Datenbank.xml" that the import zips with them is written beside the project file
   as an empty product list (<EntitiesDB/>). */
int ConvertPVexpress30FileToXML(char *outputXmlProjectFile, char *outputXmlRoofFile, char *outputEconomyFile,
                                char *inputFileName, char *errorMsg)
{
    char *p, *c, *name;
    FILE *f;

    if (outputXmlProjectFile != NULL && (p = malloc(strlen(outputXmlProjectFile) + sizeof("Datenbank.xml"))) != NULL)
    {
        strcpy(p, outputXmlProjectFile);
        name = p;
        for (c = p; *c; c++)
            if (*c == '\\' || *c == '/')
            {
                *c = '/';
                name = c + 1;
            }
        strcpy(name, "Datenbank.xml");
        f = fopen(p, "w");
        free(p);
        if (f != NULL)
        {
            fputs("<?xml version=\"1.0\" encoding=\"utf-8\"?><EntitiesDB />\n", f);
            fclose(f);
        }
    }
    (void)outputXmlRoofFile;
    (void)outputEconomyFile;
    (void)inputFileName;
    (void)errorMsg;
    return VES_FALSE;
}

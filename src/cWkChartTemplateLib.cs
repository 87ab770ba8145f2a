/*
 * Builds, on the first read of dict, a shared lookup from emWkChart values to cWkChartTemplate
 * objects. Each template bundles a SeriesChartType, a title and other label strings, a number
 * format, boolean flags, an optional period and group list, and ordered cWkChartSeriesTemplate
 * entries that pair an emWkOutputBase value with a colour and a legend label. Nine private
 * builders each create a fresh list for one chart family. initDictOfCharts calls them in a fixed
 * order and adds each template under its eName, and the static _dict keeps the result for later
 * reads. Dictionary.Add rejects a repeated key, so each emWkChart value may come from only one
 * template.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace RenbeDex
{
    /// <summary>
    /// Has no instance state and one public member, dict, so code outside reaches templates only by
    /// looking up an emWkChart key. The builder methods are private and are called only from
    /// initDictOfCharts. Adding a chart therefore takes two steps: add the template to one
    /// builder's list, and give it an emWkChart value that no other builder uses.
    /// </summary>
    public static class cWkChartTemplateLib {

        /// <summary>
        /// Null until dict is first read. initDictOfCharts assigns a new empty dictionary here
        /// before any builder runs, then fills it. Nothing sets it back to null, so once assigned,
        /// every later read of dict returns this same object without rebuilding.
        /// </summary>
        static Dictionary<emWkChart, cWkChartTemplate> _dict;

        /// <summary>
        /// Builds the ageclass-by-forest-state templates, one per period in a fixed list whose
        /// matching emWkChart member exists. Unlike the other builders, it does not name its enum
        /// values directly. It builds each name as a string and parses it, and it hands one series
        /// list object to every template it creates.
        /// </summary>
        private static List<cWkChartTemplate> getWkChartDef_agcl() {
            // A fresh list on each call. Depending on which enum names parse, it can end up
            // holding anywhere from zero to twelve templates.
            List<cWkChartTemplate> oOut = new List<cWkChartTemplate>();


            // Holds 147 entries: 21 age buckets (10 to 200 in steps of 10, then 200p) times seven
            // states. The list is ordered by age bucket first, with the states always in the order
            // NAU, NAE, NRX, PLX, PCT, CTX, SHX. For example, entries 1 to 7 are the agx10 outputs
            // and entries 141 to 147 are the agx200p outputs. Each state label keeps the same HTML
            // colour string at every age, and the labels are exactly the seven strings given as
            // the group list below.
            List<cWkChartSeriesTemplate> sts = new List<cWkChartSeriesTemplate> {
                new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx10, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx10, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx10, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx10, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx10, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx10, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx10, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx20, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx20, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx20, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx20, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx20, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx20, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx20, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx30, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx30, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx30, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx30, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx30, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx30, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx30, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx40, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx40, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx40, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx40, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx40, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx40, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx40, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx50, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx50, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx50, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx50, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx50, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx50, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx50, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx60, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx60, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx60, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx60, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx60, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx60, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx60, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx70, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx70, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx70, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx70, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx70, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx70, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx70, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx80, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx80, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx80, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx80, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx80, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx80, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx80, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx90, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx90, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx90, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx90, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx90, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx90, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx90, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx100, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx100, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx100, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx100, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx100, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx100, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx100, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx110, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx110, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx110, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx110, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx110, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx110, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx110, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx120, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx120, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx120, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx120, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx120, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx120, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx120, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx130, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx130, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx130, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx130, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx130, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx130, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx130, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx140, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx140, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx140, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx140, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx140, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx140, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx140, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx150, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx150, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx150, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx150, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx150, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx150, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx150, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx160, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx160, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx160, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx160, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx160, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx160, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx160, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx170, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx170, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx170, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx170, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx170, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx170, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx170, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx180, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx180, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx180, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx180, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx180, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx180, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx180, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx190, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx190, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx190, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx190, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx190, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx190, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx190, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx200, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx200, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx200, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx200, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx200, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx200, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx200, ColorTranslator.FromHtml("#EAAD73"), "SHX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAUagx200p, ColorTranslator.FromHtml("#95DBB0"), "NAU")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAEagx200p, ColorTranslator.FromHtml("#21A161"), "NAE")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRXagx200p, ColorTranslator.FromHtml("#008000"), "NRX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLXagx200p, ColorTranslator.FromHtml("#FF8000"), "PLX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCTagx200p, ColorTranslator.FromHtml("#804000"), "PCT")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTXagx200p, ColorTranslator.FromHtml("#800080"), "CTX")
                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHXagx200p, ColorTranslator.FromHtml("#EAAD73"), "SHX")
            };


            // Twelve periods, not a contiguous range: 0, 1 and 2, then every even number from 4 to
            // 20, so periods such as 3 or 5 get no template even if an enum member for them
            // exists. Tracing the third pass, p is 2 and the name tried is "agcl_AgeclsByStateT2".
            foreach (int p in new int[] { 0, 1, 2, 4, 6, 8, 10, 12, 14, 16, 18, 20 }) {

                // The ignoreCase argument is true, so a member spelled "agcl_ageclsbystatet4"
                // would still match when p is 4. When no member matches, TryParse returns false,
                // nothing is added for that period, and no error is raised. A chart can therefore
                // drop out silently if its enum member is renamed.
                if (Enum.TryParse("agcl_AgeclsByStateT" + p.ToString(), true, out emWkChart eChart)) {
                    // For p = 6 the title becomes "Ageclass By Forest State: Period 6 (10yr
                    // Classes)". The period slot, which every non-ageclass template in the
                    // document fills with -1, receives p. Each pass creates its own new
                    // seven-string group list but passes the same sts object, so all parsed
                    // periods reference one series list instance.
                    oOut.Add(new cWkChartTemplate(eChart, SeriesChartType.StackedColumn, "Ageclass By Forest State: Period " + p.ToString() + " (10yr Classes)", "Area(ha)", "ha", "#,##0", 1, false, true, false
                        , true, false, false, p, new List<string> { "NAU", "NAE", "NRX", "PLX", "PCT", "CTX", "SHX" }, sts));
                }
            
            }



            // The list goes to initDictOfCharts, the only caller, which adds these templates
            // second, after the hrv templates.
            return oOut;

        }

        /// <summary>
        /// Builds the climate-change vulnerability templates: one aggregate chart, three
        /// by-ecoregion charts, a single-series chart and a species-volume chart. All are Line
        /// charts with the flag pattern false, true, false / true, false, false, period -1 and no
        /// group list, the same settings as the crb pool charts.
        /// </summary>
        private static List<cWkChartTemplate> getWkChartDef_cc() {
            // A fresh list on each call, so the templates and series lists built here are not
            // shared with any other builder.
            List<cWkChartTemplate> oOut = new List<cWkChartTemplate>();


            // Three lines: occvRCP26 with an empty label, then the LIT and Non-LIT outputs with
            // labels. With format "#,##0", an index of 0.62 would be written as "1", because that
            // format keeps no decimal places.
            oOut.Add(new cWkChartTemplate(emWkChart.cc_VulnIndexRcp26, SeriesChartType.Line, "Climate Change Vulnerability Index", "CCV Index", "", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.occvRCP26, ColorTranslator.FromHtml("#448534"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvLitRCP26, ColorTranslator.FromHtml("#0A14A0"), "RCP26-LIT")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvNonLitRCP26, ColorTranslator.FromHtml("#EAAD73"), "RCP26-Non-LIT")}));

            

            // Ten series. First comes occvRCP26 with an empty label, then ER1 to ER9. The nine ER
            // colour strings here are repeated in the same order in the LIT and Non-LIT
            // by-ecoregion charts below. Each ERn therefore looks the same in all three charts,
            // and changing one ER colour means changing it in three places.
            oOut.Add(new cWkChartTemplate(emWkChart.cc_VulnIndexRcp26ByER, SeriesChartType.Line, "Species: Climate Change Vulnerability Index by Ecoregion", "CCV Index", "", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.occvRCP26, ColorTranslator.FromHtml("#0A14A0"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvER1RCP26, ColorTranslator.FromHtml("#254D1A"), "ER1")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvER2RCP26, ColorTranslator.FromHtml("#4A1F6F"), "ER2")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvER3RCP26, ColorTranslator.FromHtml("#DC0A0A"), "ER3")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvER4RCP26, ColorTranslator.FromHtml("#4E70AE"), "ER4")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvER5RCP26, ColorTranslator.FromHtml("#E6991C"), "ER5")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvER6RCP26, ColorTranslator.FromHtml("#E7DA1A"), "ER6")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvER7RCP26, ColorTranslator.FromHtml("#1F9F0E"), "ER7")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvER8RCP26, ColorTranslator.FromHtml("#1D1DA4"), "ER8")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvER9RCP26, ColorTranslator.FromHtml("#D186EA"), "ER9")}));


            // Same layout as the chart above, but each output is the LIT variant. The leading
            // occvLitRCP26 series keeps the same colour string as the leading series of the other
            // two by-ecoregion charts, so the aggregate line looks the same across all three.
            oOut.Add(new cWkChartTemplate(emWkChart.cc_VulnIndexRcp26LitByER, SeriesChartType.Line, "LIT Species: Climate Change Vulnerability Index by Ecoregion", "CCV Index", "", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.occvLitRCP26, ColorTranslator.FromHtml("#0A14A0"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvLitER1RCP26, ColorTranslator.FromHtml("#254D1A"), "ER1")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvLitER2RCP26, ColorTranslator.FromHtml("#4A1F6F"), "ER2")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvLitER3RCP26, ColorTranslator.FromHtml("#DC0A0A"), "ER3")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvLitER4RCP26, ColorTranslator.FromHtml("#4E70AE"), "ER4")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvLitER5RCP26, ColorTranslator.FromHtml("#E6991C"), "ER5")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvLitER6RCP26, ColorTranslator.FromHtml("#E7DA1A"), "ER6")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvLitER7RCP26, ColorTranslator.FromHtml("#1F9F0E"), "ER7")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvLitER8RCP26, ColorTranslator.FromHtml("#1D1DA4"), "ER8")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvLitER9RCP26, ColorTranslator.FromHtml("#D186EA"), "ER9")}));
            

            // The Non-LIT copy of the by-ecoregion layout. It is built from its own new list
            // rather than sharing one with the two charts above, so editing one of these series
            // lists leaves the others unchanged.
            oOut.Add(new cWkChartTemplate(emWkChart.cc_VulnIndexRcp26NonLitByER, SeriesChartType.Line, "Non-LIT Species: Climate Change Vulnerability Index by Ecoregion", "CCV Index", "", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.occvNonLitRCP26, ColorTranslator.FromHtml("#0A14A0"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvNonLitER1RCP26, ColorTranslator.FromHtml("#254D1A"), "ER1")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvNonLitER2RCP26, ColorTranslator.FromHtml("#4A1F6F"), "ER2")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvNonLitER3RCP26, ColorTranslator.FromHtml("#DC0A0A"), "ER3")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvNonLitER4RCP26, ColorTranslator.FromHtml("#4E70AE"), "ER4")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvNonLitER5RCP26, ColorTranslator.FromHtml("#E6991C"), "ER5")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvNonLitER6RCP26, ColorTranslator.FromHtml("#E7DA1A"), "ER6")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvNonLitER7RCP26, ColorTranslator.FromHtml("#1F9F0E"), "ER7")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvNonLitER8RCP26, ColorTranslator.FromHtml("#1D1DA4"), "ER8")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvNonLitER9RCP26, ColorTranslator.FromHtml("#D186EA"), "ER9")}));


            // One series, occvRCP26Red. Its title string and first series colour are identical to
            // those of the cc_VulnIndexRcp26 chart above, so the two can be told apart by their
            // emWkChart key but not by title.
            oOut.Add(new cWkChartTemplate(emWkChart.cc_VulnIndexRcp26LitReduced, SeriesChartType.Line, "Climate Change Vulnerability Index", "CCV Index", "", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.occvRCP26Red, ColorTranslator.FromHtml("#448534"), "")}));



            // Fifteen series, each with a two-letter label. The chart type is Line rather than
            // stacked, so each series is drawn from its own values and none is added on top of
            // another. Unlike the other cc charts, it gives "m3" as the unit string.
            oOut.Add(new cWkChartTemplate(emWkChart.cc_sppProportions, SeriesChartType.Line, "Climate Change Species Volumes (m3)", "Volume(m3)", "m3", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.occvRSRCP26, ColorTranslator.FromHtml("#103214"), "RS")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvBSRCP26, ColorTranslator.FromHtml("#5E7A4F"), "BS")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvWSRCP26, ColorTranslator.FromHtml("#ACC18A"), "WS")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvBFRCP26, ColorTranslator.FromHtml("#5BE756"), "BF")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvWPRCP26, ColorTranslator.FromHtml("#F17180"), "WP")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvRPRCP26, ColorTranslator.FromHtml("#FCD7DF"), "RP")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvEHRCP26, ColorTranslator.FromHtml("#5648EA"), "EH")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvTLRCP26, ColorTranslator.FromHtml("#DEDFFC"), "TL")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvRMRCP26, ColorTranslator.FromHtml("#EBD9C1"), "RM")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvWBRCP26, ColorTranslator.FromHtml("#F2EFE3"), "WB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvXARCP26, ColorTranslator.FromHtml("#A4A19D"), "XA")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvSMRCP26, ColorTranslator.FromHtml("#FA9D33"), "SM")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvBERCP26, ColorTranslator.FromHtml("#F3BB3E"), "BE")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvYBRCP26, ColorTranslator.FromHtml("#EBD848"), "YB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.occvRORCP26, ColorTranslator.FromHtml("#F14A4A"), "RO")}));



            // Returns six templates. initDictOfCharts adds them sixth, after the crb templates.
            return oOut;

        }

        /// <summary>
        /// Builds the carbon templates: three pool charts and three by-zone charts measured in "t",
        /// then three atmosphere charts in "g". The atmosphere charts set the first boolean flag to
        /// true, while the pool charts set it to false.
        /// </summary>
        private static List<cWkChartTemplate> getWkChartDef_crb() {
            // A fresh list on each call. The nine Add calls below give it nine templates.
            List<cWkChartTemplate> oOut = new List<cWkChartTemplate>();


            // A StackedColumn chart with three series, so each column's height is the sum of the
            // three values for that x value. For example, biomass 100, DOM 40 and soil 300 give a
            // column 440 high. The legend labels are empty.
            oOut.Add(new cWkChartTemplate(emWkChart.crb_ForestPools, SeriesChartType.StackedColumn, "Live Biomass Carbon Pools (tc)", "Carbon(t)", "t", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oBiocbyMU, ColorTranslator.FromHtml("#448534"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oDOMNoSoilcbyMU, ColorTranslator.FromHtml("#8f5100"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oSoilcbyMU, ColorTranslator.FromHtml("#525252"), "") }));

            // Six stacked series: Solid, Pulp and Biomass outputs, each split into SW and HW. The
            // order in the list sets the stacking order, with the first series at the bottom of
            // each column.
            oOut.Add(new cWkChartTemplate(emWkChart.crb_ProductPools, SeriesChartType.StackedColumn, "Harvested Wood Product Pools (tc)", "Carbon(t)", "t", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oSolidSWcbyMU, ColorTranslator.FromHtml("#b238ae"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oSolidHWcbyMU, ColorTranslator.FromHtml("#f0d0ef"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPulpSWcbyMU, ColorTranslator.FromHtml("#252777"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPulpHWcbyMU, ColorTranslator.FromHtml("#3d5ab1"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oBiomassSWcbyMU, ColorTranslator.FromHtml("#525252"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oBiomassHWcbyMU, ColorTranslator.FromHtml("#a3a3a3"), "") }));

            // Four series: the Solid and Pulp pairs from the chart above, with no Biomass pair.
            // Each pool keeps the same colour string it has in crb_ProductPools, so a pool looks
            // alike in both charts.
            oOut.Add(new cWkChartTemplate(emWkChart.crb_ProductPoolsCulmative, SeriesChartType.StackedColumn, "Culmative Harvested Wood Product Pools (tc)", "Carbon(t)", "t", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oCulmSolidSWcbyMU, ColorTranslator.FromHtml("#b238ae"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oCulmSolidHWcbyMU, ColorTranslator.FromHtml("#f0d0ef"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oCulmPulpSWcbyMU, ColorTranslator.FromHtml("#252777"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oCulmPulpHWcbyMU, ColorTranslator.FromHtml("#3d5ab1"), "") }));
            
            // Three labelled series: WLB-HF, WLB-EM and RLB. The first flag of the second boolean
            // group is false here, while the three pool charts above set it to true. The same
            // labels and colour strings are repeated in the DOM and soil by-zone charts that
            // follow.
            oOut.Add(new cWkChartTemplate(emWkChart.crb_BioPoolByTriad, SeriesChartType.StackedColumn, "Forest Live Biomass Carbon by Zone (tc)", "Carbon(t)", "t", "#,##0", 1, false, true, false
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oBiocbyMUtHF, ColorTranslator.FromHtml("#e69232"), "WLB-HF")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oBiocWLBbyMUtEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oBiocRLBbyMUtEM, ColorTranslator.FromHtml("#ec43ef"), "RLB") }));

            // The same zone layout as the biomass by-zone chart, built on the DOMNoSoil outputs.
            // Each label keeps its colour string, so a zone looks the same across the three
            // by-zone charts.
            oOut.Add(new cWkChartTemplate(emWkChart.crb_DomPoolByTriad, SeriesChartType.StackedColumn, "Forest DOM Carbon Excluding Soil by Zone (tc)", "Carbon(t)", "t", "#,##0", 1, false, true, false
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oDOMNoSoilcbyMUtHF, ColorTranslator.FromHtml("#e69232"), "WLB-HF")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oDOMNoSoilcWLBbyMUtEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oDOMNoSoilcRLBbyMUtEM, ColorTranslator.FromHtml("#ec43ef"), "RLB") }));

            // The soil member of the three by-zone charts, with the same labels, colours and flags
            // as the two above.
            oOut.Add(new cWkChartTemplate(emWkChart.crb_SoilPoolByTriad, SeriesChartType.StackedColumn, "Forest Soil Carbon by Zone (tc)", "Carbon(t)", "t", "#,##0", 1, false, true, false
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oSoilcbyMUtHF, ColorTranslator.FromHtml("#e69232"), "WLB-HF")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oSoilcWLBbyMUtEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oSoilcRLBbyMUtEM, ColorTranslator.FromHtml("#ec43ef"), "RLB") }));


            // A Line chart with the first boolean flag set to true. The last series sets LineWt =
            // 4 in an object initializer. An initializer runs after the constructor, so this value
            // replaces any LineWt the constructor set, and only the total series gets it.
            oOut.Add(new cWkChartTemplate(emWkChart.crb_AtmosphereBalance, SeriesChartType.Line, "Atmosphere Net Carbon Emissions/Removals (g)", "Carbon(g)", "g", "#,##0", 1, true, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oATMBiocbyMU, ColorTranslator.FromHtml("#448534"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMDOMcbyMU, ColorTranslator.FromHtml("#8f5100"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMSoilcbyMU, ColorTranslator.FromHtml("#525252"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMHWPcbyMU, ColorTranslator.FromHtml("#252777"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMTotalcbyMU, ColorTranslator.FromHtml("#d30d0d"), "") { LineWt = 4 }}));



            // Nine lines. Biomass, DOM, forest and total each have an emissions series and a
            // removals series. The removals use the overload that takes ChartDashStyle.Dot, and
            // each pair shares one colour string, so only the dot pattern sets them apart. HWP
            // appears once, with no emission/removal split, and both total lines get LineWt = 4.
            oOut.Add(new cWkChartTemplate(emWkChart.crb_AtmosphereFlux, SeriesChartType.Line, "Atmosphere Carbon Emissions/Removals (g)", "Carbon(g)", "g", "#,##0", 1, true, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oATMBiocEmissionsbyMU, ColorTranslator.FromHtml("#448534"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMBiocRemovalsbyMU, ColorTranslator.FromHtml("#448534"), ChartDashStyle.Dot, "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMDOMcEmissionsbyMU, ColorTranslator.FromHtml("#8f5100"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMDOMcRemovalsbyMU, ColorTranslator.FromHtml("#8f5100"), ChartDashStyle.Dot, "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMForcEmissionsbyMU, ColorTranslator.FromHtml("#b91010"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMForcRemovalsbyMU, ColorTranslator.FromHtml("#b91010"), ChartDashStyle.Dot, "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMHWPcbyMU, ColorTranslator.FromHtml("#252777"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMTotalcEmissionsbyMU, ColorTranslator.FromHtml("#d30d0d"), "") { LineWt = 4 }
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMTotalcRemovalsbyMU, ColorTranslator.FromHtml("#d30d0d"), ChartDashStyle.Dot, "") { LineWt = 4 }}));

            // Uses the same four component series and colour strings as crb_AtmosphereBalance, but
            // without the oATMTotalcbyMU line and without any LineWt setting. Because the chart
            // type is StackedColumn, the components are stacked in each column instead of being
            // drawn as separate lines.
            oOut.Add(new cWkChartTemplate(emWkChart.crb_AtmosphereBalanceStacked, SeriesChartType.StackedColumn, "Atmosphere Net Carbon Emissions/Removals (g)", "Carbon(g)", "g", "#,##0", 1, true, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oATMBiocbyMU, ColorTranslator.FromHtml("#448534"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMDOMcbyMU, ColorTranslator.FromHtml("#8f5100"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMSoilcbyMU, ColorTranslator.FromHtml("#525252"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oATMHWPcbyMU, ColorTranslator.FromHtml("#252777"), "")}));







            // Returns nine templates. initDictOfCharts adds them fifth, after the em templates.
            return oOut;

        }

        /// <summary>
        /// Builds sixteen templates covering development, seral, community, target, state, zone,
        /// harvest and ageclass charts. Most use the first boolean group false, false, true. The
        /// ageclass charts here are the only ones outside the agcl builder that pass a real period
        /// number and a group list.
        /// </summary>
        private static List<cWkChartTemplate> getWkChartDef_ebm() {
            // A fresh list on each call. Each of the age-class series lists below is also newly
            // built, so no two templates here share a series list.
            List<cWkChartTemplate> oOut = new List<cWkChartTemplate>();


            // Five stacked series with empty labels. The flags false, false, true / true, true,
            // false are also used by the seral, community, forest-state and Dev/Ser target charts
            // and by every wld chart.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_Devcls, SeriesChartType.StackedColumn, "Landbase by Development Class (ha)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , true, true, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oEstFLB, ColorTranslator.FromHtml("#804000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oYngFLB, ColorTranslator.FromHtml("#FF8000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oMt1FLB, ColorTranslator.FromHtml("#EAAD73"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oMt2FLB, ColorTranslator.FromHtml("#21A161"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oOldFLB, ColorTranslator.FromHtml("#008000"), "") }));



            // Three stacked series, with colour strings different from the development-class
            // chart, so the two charts keep separate legends.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_SerCls, SeriesChartType.StackedColumn, "Landbase by Seral Class (ha)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , true, true, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oEarFLB, ColorTranslator.FromHtml("#E7D04A"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oMidFLB, ColorTranslator.FromHtml("#9D30A5"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oLatFLB, ColorTranslator.FromHtml("#156A0F"), "") }));


            // Twelve stacked series with empty labels. With the "#,##0" format, an area of 15234.7
            // ha is written as "15,235".
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_Forcomm, SeriesChartType.StackedColumn, "Landbase by Forest Community (ha)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , true, true, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oHIHwFLB, ColorTranslator.FromHtml("#FFC080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHITHwFLB, ColorTranslator.FromHtml("#FFFF00"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHTHwFLB, ColorTranslator.FromHtml("#C2C200"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oMIHwHSFLB, ColorTranslator.FromHtml("#D798E9"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oMIHwSHFLB, ColorTranslator.FromHtml("#D960F1"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oMTHwFLB, ColorTranslator.FromHtml("#A908BB"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oSrSbSDomFLB, ColorTranslator.FromHtml("#0F6A0F"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oSwSDomFLB, ColorTranslator.FromHtml("#7E8C82"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oSbFDomFLB, ColorTranslator.FromHtml("#45CA36"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oSSpbFDomFLB, ColorTranslator.FromHtml("#2DA262"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oSPiDomFLB, ColorTranslator.FromHtml("#C3573C"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oSMHePiSpFLB, ColorTranslator.FromHtml("#D99382"), "") }));

            // StackedColumn100 scales each column to 100 percent of its own total. For example,
            // Old-WLB-HF 200, Old-WLB-EM 300, Old-RLB 100, Mat 1000 and Esy 400 add up to 2000 and
            // are drawn as 10, 15, 5, 50 and 20 percent. The title says "(%)", while the label and
            // unit strings passed are still "Area(ha)" and "ha".
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_OldTargets, SeriesChartType.StackedColumn100, "EBM Old/MultiAged Forest Target Indicator by Landbase (%)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oOldWLBtHF, ColorTranslator.FromHtml("#FFA229"), "Old-WLB-HF")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oOldWLBtEM, ColorTranslator.FromHtml("#087024"), "Old-WLB-EM")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oOldRLB, ColorTranslator.FromHtml("#EC43EF"), "Old-RLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oMatFLB, ColorTranslator.FromHtml("#F5F5F5"), "Mat")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oEsyFLB, ColorTranslator.FromHtml("#FBFBFB"), "Esy")}));

            // Four series in a 100-percent stack. The last one reuses oEsyFLB with the same colour
            // string and "Esy" label as in the Old target chart, so the two charts show that share
            // in the same way.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_MtoTargets, SeriesChartType.StackedColumn100, "EBM Mature-Old/MultiAged Forest Target Indicator by Landbase (%)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oMtoWLBtHF, ColorTranslator.FromHtml("#FFA229"), "Mto-WLB-HF")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oMtoWLBtEM, ColorTranslator.FromHtml("#087024"), "Mto-WLB-EM")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oMtoRLB, ColorTranslator.FromHtml("#EC43EF"), "Mto-RLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oEsyFLB, ColorTranslator.FromHtml("#FBFBFB"), "Esy")}));

            // Same layout as the two target charts above. Mid and Ear here take the same two
            // colour strings that Mat and Esy carry in the Old target chart, so the last two bands
            // in these charts use the same pair of colours.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_LatTargets, SeriesChartType.StackedColumn100, "EBM Late Seral Mature Forest Target Indicator by Landbase (%)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oLatWLBtHF, ColorTranslator.FromHtml("#FFA229"), "Lat-WLB-HF")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oLatWLBtEM, ColorTranslator.FromHtml("#087024"), "Lat-WLB-EM")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oLatRLB, ColorTranslator.FromHtml("#EC43EF"), "Lat-RLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oMidFLB, ColorTranslator.FromHtml("#F5F5F5"), "Mid")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oEarFLB, ColorTranslator.FromHtml("#FBFBFB"), "Ear")}));

            // Percentage layout with one decimal place ("#0.0"). Mto and Old share one colour, and
            // Old is told apart by its dashed line.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_DevSerClsTargets, SeriesChartType.Line, "EBM Dev/Ser Class Target Indicators (%)", "Percent Area(%)", "%", "#0.0", 1, false, false, true
                        , true, true, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oEsyPFLB, ColorTranslator.FromHtml("#E69232"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oMtoPFLB, ColorTranslator.FromHtml("#087024"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oOldPFLB, ColorTranslator.FromHtml("#087024"), ChartDashStyle.Dash, "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oLatPFLB, ColorTranslator.FromHtml("#8B0C8E"), "")}));


            

            // Seven stacked series with empty labels, built on the oELChaFLBst outputs. Unlike
            // hrv_WlbByState, this list has no ESC series, so its columns add up only the seven
            // listed states.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_ForestState, SeriesChartType.StackedColumn, "Landbase by Forest State (ha)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , true, true, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oELChaFLBstNAE, ColorTranslator.FromHtml("#95DBB0"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaFLBstNAU, ColorTranslator.FromHtml("#21A161"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaFLBstNRX, ColorTranslator.FromHtml("#008000"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaFLBstPLX, ColorTranslator.FromHtml("#FF8000"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaFLBstPCT, ColorTranslator.FromHtml("#804000"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaFLBstCTX, ColorTranslator.FromHtml("#800080"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaFLBstSHX, ColorTranslator.FromHtml("#EAAD73"), "")}));


            // Three labelled series in a plain stack. The first flag of the second group is false
            // here, as in the other ebm zone-split charts, while the whole-landbase charts set it
            // to true.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_TriadZone, SeriesChartType.StackedColumn, "Landbase by Triad Zones (ha)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBtHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBtEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLB, ColorTranslator.FromHtml("#EC43EF"), "RLB") }));

            // Nine stacked series. The first flag is true here, in contrast to the other ebm
            // charts. The VR10, VR20, VR30, IS50 and IS70 colour strings match those used for the
            // same activities in hrv_AreaTreatedByActivity.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_AreaTreatedByActivity, SeriesChartType.StackedColumn, "Harvest Activity (ha)", "Area(ha)", "ha", "#,##0", 1, true, false, true
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.ohvacCCHabyEUsf, ColorTranslator.FromHtml("#008000"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.ohvacSLHabyEUsf, ColorTranslator.FromHtml("#808080"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.ohvacVR10HabyEUsf, ColorTranslator.FromHtml("#1927F0"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.ohvacVR20HabyEUsf, ColorTranslator.FromHtml("#0D1BD3"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.ohvacVR30HabyEUsf, ColorTranslator.FromHtml("#0A14A0"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.ohvacIS50HabyEUsf, ColorTranslator.FromHtml("#F01818"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.ohvacIS70HabyEUsf, ColorTranslator.FromHtml("#D30D0D"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.ohvacCTHabyEUsf, ColorTranslator.FromHtml("#800080"), "")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.ohvacSHHabyEUsf, ColorTranslator.FromHtml("#EAAD73"), "")}));


            // Period 0 with group list WLB and RLB. There are 42 series: 21 age buckets times two,
            // ordered by age with WLB before RLB in each pair. So entries 1 and 2 are agx10 and
            // entries 41 and 42 are agx200p. Each series label is one of the two group strings,
            // and each group keeps one colour string at every age.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_AgeclsByLandbaseT0, SeriesChartType.StackedColumn, "Ageclass By Lanbase: Period 0 (10yr Classes)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , true, false, false, 0, new List<string> { "WLB", "RLB" }, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx10, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx10, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx20, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx20, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx30, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx30, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx40, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx40, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx50, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx50, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx60, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx60, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx70, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx70, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx80, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx80, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx90, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx90, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx100, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx100, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx110, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx110, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                         ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx120, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx120, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx130, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx130, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx140, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx140, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx150, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx150, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx160, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx160, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx170, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx170, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx180, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx180, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx190, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx190, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx200, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200p, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx200p, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            }));

            // Same 42-series list as the period 0 chart, rebuilt as a new object. It differs only
            // in its key, title and period number 10.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_AgeclsByLandbaseT10, SeriesChartType.StackedColumn, "Ageclass By Lanbase: Period 10 (10yr Classes)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , true, false, false, 10, new List<string> { "WLB", "RLB" }, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx10, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx10, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx20, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx20, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx30, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx30, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx40, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx40, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx50, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx50, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx60, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx60, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx70, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx70, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx80, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx80, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx90, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx90, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx100, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx100, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx110, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx110, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                         ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx120, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx120, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx130, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx130, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx140, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx140, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx150, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx150, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx160, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx160, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx170, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx170, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx180, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx180, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx190, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx190, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx200, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200p, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx200p, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            }));


            // The third copy of the WLB/RLB age-class list, for period 20. The three copies are
            // separate lists, so any change to the series, such as a new age bucket, has to be
            // made in all three to keep the periods alike.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_AgeclsByLandbaseT20, SeriesChartType.StackedColumn, "Ageclass By Lanbase: Period 20 (10yr Classes)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , true, false, false, 20, new List<string> { "WLB", "RLB" }, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx10, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx10, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx20, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx20, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx30, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx30, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx40, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx40, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx50, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx50, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx60, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx60, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx70, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx70, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx80, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx80, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx90, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx90, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx100, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx100, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx110, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx110, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                         ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx120, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx120, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx130, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx130, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx140, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx140, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx150, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx150, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx160, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx160, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx170, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx170, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx180, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx180, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx190, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx190, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx200, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            ,new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200p, ColorTranslator.FromHtml("#087024"), "WLB")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx200p, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            }));


            // Period 0 with three groups. There are 63 series: 21 age buckets times three, with
            // the WLB output split into tHF and tEM and a single RLB output that has no triad
            // split. Entries 1 to 3 are agx10 and entries 61 to 63 are agx200p. Each label matches
            // one group string, and each group keeps one colour string.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_AgeclsByLandbaseByTriadT0, SeriesChartType.StackedColumn, "Ageclass By Lanbase/Triad: Period 0 (10yr Classes)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , false, false, false, 0, new List<string> { "WLB-HF", "WLB-EM", "RLB" }
                            , new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx10tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx10tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx10, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx20tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx20tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx20, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx30tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx30tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx30, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx40tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx40tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx40, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx50tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx50tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx50, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx60tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx60tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx60, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx70tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx70tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx70, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx80tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx80tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx80, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx90tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx90tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx90, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx100tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx100tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx100, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx110tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx110tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx110, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx120tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx120tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx120, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx130tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx130tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx130, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx140tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx140tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx140, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx150tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx150tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx150, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx160tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx160tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx160, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx170tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx170tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx170, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx180tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx180tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx180, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx190tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx190tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx190, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx200, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200ptHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200ptEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx200p, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            }));

            // The period 10 copy of the 63-series triad layout. It is rebuilt rather than shared,
            // so it must be kept in step with the period 0 and period 20 charts by hand.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_AgeclsByLandbaseByTriadT10, SeriesChartType.StackedColumn, "Ageclass By Lanbase/Triad: Period 10 (10yr Classes)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , false, false, false, 10, new List<string> { "WLB-HF", "WLB-EM", "RLB" }
                            , new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx10tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx10tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx10, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx20tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx20tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx20, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx30tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx30tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx30, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx40tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx40tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx40, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx50tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx50tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx50, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx60tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx60tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx60, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx70tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx70tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx70, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx80tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx80tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx80, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx90tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx90tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx90, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx100tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx100tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx100, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx110tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx110tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx110, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx120tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx120tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx120, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx130tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx130tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx130, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx140tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx140tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx140, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx150tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx150tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx150, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx160tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx160tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx160, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx170tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx170tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx170, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx180tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx180tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx180, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx190tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx190tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx190, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx200, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200ptHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200ptEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx200p, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            }));

            // The period 20 copy of the triad layout, which closes the three-period set. The ebm
            // builder covers only periods 0, 10 and 20, while the agcl builder tries twelve
            // periods.
            oOut.Add(new cWkChartTemplate(emWkChart.ebm_AgeclsByLandbaseByTriadT20, SeriesChartType.StackedColumn, "Ageclass By Lanbase/Triad: Period 20 (10yr Classes)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , false, false, false, 20, new List<string> { "WLB-HF", "WLB-EM", "RLB" }
                            , new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx10tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx10tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx10, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx20tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx20tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx20, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx30tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx30tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx30, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx40tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx40tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx40, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx50tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx50tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx50, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx60tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx60tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx60, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx70tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx70tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx70, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx80tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx80tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx80, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx90tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx90tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx90, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx100tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx100tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx100, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx110tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx110tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx110, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx120tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx120tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx120, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx130tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx130tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx130, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx140tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx140tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx140, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx150tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx150tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx150, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx160tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx160tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx160, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx170tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx170tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx170, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx180tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx180tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx180, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx190tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx190tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx190, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200tHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200tEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx200, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200ptHF, ColorTranslator.FromHtml("#FFA229"), "WLB-HF")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaWLBagx200ptEM, ColorTranslator.FromHtml("#087024"), "WLB-EM")
                                , new cWkChartSeriesTemplate(emWkOutputBase.oELChaRLBagx200p, ColorTranslator.FromHtml("#EC43EF"), "RLB")
                            }));




            // Returns sixteen templates. initDictOfCharts adds them seventh, after the cc
            // templates.
            return oOut;

        }

        /// <summary>
        /// Builds three working-landbase area charts: two by EMT code and one by LIT class. All use
        /// the flag pattern false, true, false / true, false, false.
        /// </summary>
        private static List<cWkChartTemplate> getWkChartDef_em() {
            // A fresh list on each call. The three Add calls below give it three templates.
            List<cWkChartTemplate> oOut = new List<cWkChartTemplate>();


            // Six stacked series for codes 10 to 60, in steps of 10, with empty labels.
            oOut.Add(new cWkChartTemplate(emWkChart.em_WlbByEmtCodeAll, SeriesChartType.StackedColumn, "Working Landbase by EMT Code (ha)", "Area(ha)", "ha", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUemt10, ColorTranslator.FromHtml("#008000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUemt20, ColorTranslator.FromHtml("#FF8000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUemt30, ColorTranslator.FromHtml("#804000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUemt40, ColorTranslator.FromHtml("#800080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUemt50, ColorTranslator.FromHtml("#EAAD73"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUemt60, ColorTranslator.FromHtml("#808080"), "") }));

            // Codes 11 to 61. Each code keeps the colour string of the matching code in the chart
            // above, so emt21 has emt20's colour, emt51 has emt50's, and so on. Codes that share a
            // tens digit therefore look the same in both charts.
            oOut.Add(new cWkChartTemplate(emWkChart.em_WlbByEmtCodePlBased, SeriesChartType.StackedColumn, "Working Landbase by EMT Code: PlBased Forest States (ha)", "Area(ha)", "ha", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUemt11, ColorTranslator.FromHtml("#008000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUemt21, ColorTranslator.FromHtml("#FF8000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUemt31, ColorTranslator.FromHtml("#804000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUemt41, ColorTranslator.FromHtml("#800080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUemt51, ColorTranslator.FromHtml("#EAAD73"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUemt61, ColorTranslator.FromHtml("#808080"), "") }));


            // Ten stacked series, lit10 to lit100. The list order is also the stacking order, so
            // lit10 sits at the bottom of each column and lit100 at the top.
            oOut.Add(new cWkChartTemplate(emWkChart.em_WlbByLitClass, SeriesChartType.StackedColumn, "Working Landbase by LIT Class: (10% Classes) (ha)", "Area(ha)", "ha", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUlit10, ColorTranslator.FromHtml("#7B532E"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUlit20, ColorTranslator.FromHtml("#A46031"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUlit30, ColorTranslator.FromHtml("#CC6C34"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUlit40, ColorTranslator.FromHtml("#A6C1E3"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUlit50, ColorTranslator.FromHtml("#6683E8"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUlit60, ColorTranslator.FromHtml("#2644EC"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUlit70, ColorTranslator.FromHtml("#2CA544"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUlit80, ColorTranslator.FromHtml("#1E882F"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUlit90, ColorTranslator.FromHtml("#2D5C1E"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUlit100, ColorTranslator.FromHtml("#184C07"), "") }));



            // Returns three templates. initDictOfCharts adds them fourth, after the hpf templates.
            return oOut;

        }

        /// <summary>
        /// Builds seven HPF templates. Each one uses the first boolean group true, true, false and
        /// the second group false, false, false, a combination found nowhere else in the document
        /// except the hrv MAI chart.
        /// </summary>
        private static List<cWkChartTemplate> getWkChartDef_hpf() {
            // A fresh list on each call. The seven Add calls below give it seven templates.
            List<cWkChartTemplate> oOut = new List<cWkChartTemplate>();


            // A StackedArea chart, so each series is filled on top of the ones before it, and the
            // top edge of the chart at any x is the sum of the three. For example, Rs 50, Ws 30
            // and Ns 20 give a top edge at 100.
            oOut.Add(new cWkChartTemplate(emWkChart.hpf_RxOnBySpecies, SeriesChartType.StackedArea, "Cumulative HPF Perscription (ha)", "Area(ha)", "ha", "#,##0", 1, true, true, false
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oHpfOnRxRsByMusf, ColorTranslator.FromHtml("#448534"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHpfOnRxWsByMusf, ColorTranslator.FromHtml("#FFA229"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHpfOnRxNsByMusf, ColorTranslator.FromHtml("#808080"), "") }));

            // Three stacked areas for Pz08, Pz10 and Pz12. They reuse the three colour strings of
            // the by-species chart above, in the same order.
            oOut.Add(new cWkChartTemplate(emWkChart.hpf_RxOnByPz, SeriesChartType.StackedArea, "Cumulative HPF Perscription by Target Size Class (ha)", "Area(ha)", "ha", "#,##0", 1, true, true, false
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oHpfOnRxPz08ByMusf, ColorTranslator.FromHtml("#448534"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHpfOnRxPz10ByMusf, ColorTranslator.FromHtml("#FFA229"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHpfOnRxPz12ByMusf, ColorTranslator.FromHtml("#808080"), "") }));

            // Twelve series: six 20-year age classes, each split into a tHFX output and a tHPF
            // output. Each pair shares one colour string, and the tHPF member uses the overload
            // that adds ChartHatchStyle.BackwardDiagonal, so the hatch pattern is what marks the
            // HPF part. The colour strings for each age class match those in hrv_Ageclass.
            oOut.Add(new cWkChartTemplate(emWkChart.hpf_WlbAgclassByTriadZone, SeriesChartType.StackedArea, "Ageclass by HPF Transition Class (20-year)", "Area(ha)", "ha", "#,##0", 1, true, true, false
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag20tHFX, ColorTranslator.FromHtml("#C56B0E"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag20tHPF, ColorTranslator.FromHtml("#C56B0E"), ChartHatchStyle.BackwardDiagonal, "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag40tHFX, ColorTranslator.FromHtml("#FFA229"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag40tHPF, ColorTranslator.FromHtml("#FFA229"), ChartHatchStyle.BackwardDiagonal, "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag60tHFX, ColorTranslator.FromHtml("#448534"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag60tHPF, ColorTranslator.FromHtml("#448534"), ChartHatchStyle.BackwardDiagonal, "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag80tHFX, ColorTranslator.FromHtml("#72CD57"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag80tHPF, ColorTranslator.FromHtml("#72CD57"), ChartHatchStyle.BackwardDiagonal, "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag100tHFX, ColorTranslator.FromHtml("#9CFB79"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag100tHPF, ColorTranslator.FromHtml("#9CFB79"), ChartHatchStyle.BackwardDiagonal, "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag100ptHFX, ColorTranslator.FromHtml("#094D92"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag100ptHPF, ColorTranslator.FromHtml("#094D92"), ChartHatchStyle.BackwardDiagonal, "") }));


            // Two stacked series, CC and CT, taken from the tHF outputs. Their colour strings
            // match the CC and CT entries in hrv_HarvestSpbfByAction, so the two systems keep
            // their colours across both charts.
            oOut.Add(new cWkChartTemplate(emWkChart.hpf_HarvestSpbfByAction, SeriesChartType.StackedColumn, "Spruce-Fir Harvest by Harvest System (gmt/yr)", "Harvest(gmt/yr)", "gmt/yr", "#,##0", 1, true, true, false
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oacCCvSPBFbyMUtHFsf, ColorTranslator.FromHtml("#008000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacCTvSPBFbyMUtHFsf, ColorTranslator.FromHtml("#800080"), "")}));

            // A Line chart with seven series. The first four use solid lines, and All gets its own
            // colour. The Rk1, Rk2 and Rk3 series use the ChartDashStyle.Dot overload and reuse
            // the Rs, Ws and Ns colour strings in that order. Because the lines are not stacked,
            // All is drawn from its own values and does not add to the others.
            oOut.Add(new cWkChartTemplate(emWkChart.hpf_RxInitialBySpecies, SeriesChartType.Line, "Initial HPF Perscription (ha)", "Area(ha)", "ha", "#,##0", 1, true, true, false
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oHpfIniRxRsByMusf, ColorTranslator.FromHtml("#448534"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHpfIniRxWsByMusf, ColorTranslator.FromHtml("#FFA229"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHpfIniRxNsByMusf, ColorTranslator.FromHtml("#808080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHpfIniRxAllByMusf, ColorTranslator.FromHtml("#b91010"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHpfIniRxRk1ByMusf, ColorTranslator.FromHtml("#448534"), ChartDashStyle.Dot, "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHpfIniRxRk2ByMusf, ColorTranslator.FromHtml("#FFA229"), ChartDashStyle.Dot, "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHpfIniRxRk3ByMusf, ColorTranslator.FromHtml("#808080"), ChartDashStyle.Dot, "")}));



            // Three stacked series for the LOG, STD and PLP products. Their unit string "gmt/yr"
            // matches the harvest-by-system charts.
            oOut.Add(new cWkChartTemplate(emWkChart.hpf_HarvestSpbfByProduct, SeriesChartType.StackedColumn, "Spruce-Fir Harvest by Product (gmt/yr)", "Harvest(gmt/yr)", "gmt/yr", "#,##0", 1, true, true, false
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oacHVvSPBFprLOGbyMUtHFsf, ColorTranslator.FromHtml("#448534"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacHVvSPBFprSTDbyMUtHFsf, ColorTranslator.FromHtml("#FFA229"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacHVvSPBFprPLPbyMUtHFsf, ColorTranslator.FromHtml("#804000"), "")}));



            // The chart type is Line, but the first series uses the overload that takes its own
            // SeriesChartType and passes Column. The second series uses the plain overload and
            // sets no chart type of its own. The unit string here is "ha/period", not a per-year
            // unit.
            oOut.Add(new cWkChartTemplate(emWkChart.hpf_RxTransition, SeriesChartType.Line, "Transition to HPF (ha/period)", "Area(ha/period)", "ha/period", "#,##0", 1, true, true, false
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> {
                            new cWkChartSeriesTemplate(emWkOutputBase.oHpfOnRxAllByMu, SeriesChartType.Column, ColorTranslator.FromHtml("#008000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUtHF, ColorTranslator.FromHtml("#ffa229"), "")
                        }));






            // Returns seven templates. initDictOfCharts adds them third, after the agcl templates.
            return oOut;

        }

        /// <summary>
        /// Builds twelve harvest-related templates. They are the first ones added to the
        /// dictionary, since initDictOfCharts calls this builder before the others. Several colour
        /// strings here, for states and for harvest systems, are repeated in other builders, so a
        /// colour change may need to be made in more than one place.
        /// </summary>
        private static List<cWkChartTemplate> getWkChartDef_hrv() {
            // A fresh list on each call. The twelve Add calls below give it twelve templates.
            List<cWkChartTemplate> oOut = new List<cWkChartTemplate>();


            // Six stacked areas: 20-year classes from ag20 to ag100, then ag100p. The hpf
            // triad-zone ageclass chart repeats these six colour strings, one for each class.
            oOut.Add(new cWkChartTemplate(emWkChart.hrv_Ageclass, SeriesChartType.StackedArea, "Ageclass Distribution (20yr Classes)", "Area(ha)", "ha", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag20, ColorTranslator.FromHtml("#C56B0E"), "")
                                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag40, ColorTranslator.FromHtml("#FFA229"), "")
                                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag60, ColorTranslator.FromHtml("#448534"), "")
                                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag80, ColorTranslator.FromHtml("#72CD57"), "")
                                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag100, ColorTranslator.FromHtml("#9CFB79"), "")
                                , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstALLag100p, ColorTranslator.FromHtml("#094D92"), "")}));


            // Two stacked series, one for the S output and one for the H output, in "gmt".
            oOut.Add(new cWkChartTemplate(emWkChart.hrv_GrowingStockBySpecies, SeriesChartType.StackedColumn, "Total Merchantable Inventory By Species Group", "Inventory(gmt)", "gmt", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.ogsvSbyMUgmt, ColorTranslator.FromHtml("#008000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ogsvHbyMUgmt, ColorTranslator.FromHtml("#804000"), "")}));



            // Eight stacked series: the seven states, in the same order and with the same colour
            // strings as the agcl series list, plus ESC at the end. So each state looks the same
            // here and in the agcl ageclass charts.
            oOut.Add(new cWkChartTemplate(emWkChart.hrv_WlbByState, SeriesChartType.StackedColumn, "Working Landbase by Management State", "Area(ha)", "ha", "#,##0", 1, false, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate>{ new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAU, ColorTranslator.FromHtml("#95DBB0"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNAE, ColorTranslator.FromHtml("#21A161"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstNRX, ColorTranslator.FromHtml("#008000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPLX, ColorTranslator.FromHtml("#FF8000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstPCT, ColorTranslator.FromHtml("#804000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstCTX, ColorTranslator.FromHtml("#800080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstSHX, ColorTranslator.FromHtml("#EAAD73"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohaFHbyMUstESC, ColorTranslator.FromHtml("#808080"), "") }));



            // Nine stacked harvest-system series. The same nine colour strings, in the same order,
            // are used in the softwood and spruce-fir charts below. FromHtml reads hex digits
            // regardless of case, so "#0a14a0" gives the same colour as "#0A14A0" elsewhere.
            oOut.Add(new cWkChartTemplate(emWkChart.hrv_HarvestHwByAction, SeriesChartType.StackedColumn, "Hardwood Harvest by Harvest System (gmt/yr)", "Harvest(gmt/yr)", "gmt/yr", "#,##0", 1, true, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oacCCvHbyMUsf, ColorTranslator.FromHtml("#008000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacHCvHbyMUsf, ColorTranslator.FromHtml("#FC8874"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacSCvHbyMUsf, ColorTranslator.FromHtml("#9D1A03"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacORvHbyMUsf, ColorTranslator.FromHtml("#101010"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacSLvHbyMUsf, ColorTranslator.FromHtml("#808080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacVRvHbyMUsf, ColorTranslator.FromHtml("#0a14a0"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacISvHbyMUsf, ColorTranslator.FromHtml("#f01818"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacCTvHbyMUsf, ColorTranslator.FromHtml("#800080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacSHvHbyMUsf, ColorTranslator.FromHtml("#EAAD73"), "") }));


            // The softwood copy of the nine-system layout, built as its own list. Each system
            // keeps its colour from the hardwood chart.
            oOut.Add(new cWkChartTemplate(emWkChart.hrv_HarvestSwByAction, SeriesChartType.StackedColumn, "Softwood Harvest by Harvest System (gmt/yr)", "Harvest(gmt/yr)", "gmt/yr", "#,##0", 1, true, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oacCCvSbyMUsf, ColorTranslator.FromHtml("#008000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacHCvSbyMUsf, ColorTranslator.FromHtml("#FC8874"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacSCvSbyMUsf, ColorTranslator.FromHtml("#9D1A03"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacORvSbyMUsf, ColorTranslator.FromHtml("#101010"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacSLvSbyMUsf, ColorTranslator.FromHtml("#808080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacVRvSbyMUsf, ColorTranslator.FromHtml("#0a14a0"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacISvSbyMUsf, ColorTranslator.FromHtml("#f01818"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacCTvSbyMUsf, ColorTranslator.FromHtml("#800080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacSHvSbyMUsf, ColorTranslator.FromHtml("#EAAD73"), "") }));

            // The spruce-fir copy of the nine-system layout. The hpf builder has a separate
            // spruce-fir chart under a different key, hpf_HarvestSpbfByAction, that shows only CC
            // and CT, so the two do not clash in the dictionary.
            oOut.Add(new cWkChartTemplate(emWkChart.hrv_HarvestSpbfByAction, SeriesChartType.StackedColumn, "Spruce-Fir Harvest by Harvest System (gmt/yr)", "Harvest(gmt/yr)", "gmt/yr", "#,##0", 1, true, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oacCCvSPBFbyMUsf, ColorTranslator.FromHtml("#008000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacHCvSPBFbyMUsf, ColorTranslator.FromHtml("#FC8874"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacSCvSPBFbyMUsf, ColorTranslator.FromHtml("#9D1A03"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacORvSPBFbyMUsf, ColorTranslator.FromHtml("#101010"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacSLvSPBFbyMUsf, ColorTranslator.FromHtml("#808080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacVRvSPBFbyMUsf, ColorTranslator.FromHtml("#0a14a0"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacISvSPBFbyMUsf, ColorTranslator.FromHtml("#f01818"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacCTvSPBFbyMUsf, ColorTranslator.FromHtml("#800080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacSHvSPBFbyMUsf, ColorTranslator.FromHtml("#EAAD73"), "") }));

            // Seven stacked state series, with the same colour strings as hrv_WlbByState but
            // without ESC.
            oOut.Add(new cWkChartTemplate(emWkChart.hrv_HarvestSpbfByState, SeriesChartType.StackedColumn, "Spruce-Fir Harvest by Management State (gmt/yr)", "Harvest(gmt/yr)", "gmt/yr", "#,##0", 1, true, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oacHVvSPBFbyMUstNAUsf, ColorTranslator.FromHtml("#95DBB0"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacHVvSPBFbyMUstNAEsf, ColorTranslator.FromHtml("#21A161"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacHVvSPBFbyMUstNRXsf, ColorTranslator.FromHtml("#008000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacHVvSPBFbyMUstPLXsf, ColorTranslator.FromHtml("#FF8000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacHVvSPBFbyMUstPCTsf, ColorTranslator.FromHtml("#804000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacHVvSPBFbyMUstCTXsf, ColorTranslator.FromHtml("#800080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oacHVvSPBFbyMUstSHXsf, ColorTranslator.FromHtml("#EAAD73"), "") }));
            
            // Twenty-five stacked activity series. Their colour strings are repeated, one per
            // activity, in the cost chart below. For example, PLs uses the same string here and in
            // oPLsCostbyMUsf.
            oOut.Add(new cWkChartTemplate(emWkChart.hrv_AreaTreatedByActivity, SeriesChartType.StackedColumn, "Area Treated by Management Activity (ha/year)", "Area Treated(ha/yr)", "ha/yr", "#,##0", 1, true, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.ohvACCCHabyMUsf, ColorTranslator.FromHtml("#008000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACORHabyMUsf, ColorTranslator.FromHtml("#101010"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACHCHabyMUsf, ColorTranslator.FromHtml("#FC8874"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACECHabyMUsf, ColorTranslator.FromHtml("#FFD361"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACPLsHabyMUsf, ColorTranslator.FromHtml("#D00000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACPLpHabyMUsf, ColorTranslator.FromHtml("#F48C06"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACPLhHabyMUsf, ColorTranslator.FromHtml("#DC2F02"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACPLwHabyMUsf, ColorTranslator.FromHtml("#E85D04"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACPLaHabyMUsf, ColorTranslator.FromHtml("#FFFFFF"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACPLmHabyMUsf, ColorTranslator.FromHtml("#FAA307"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACPTNRHabyMUsf, ColorTranslator.FromHtml("#3D1F00"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACPTVR10HabyMUsf, ColorTranslator.FromHtml("#522900"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACPTVR20HabyMUsf, ColorTranslator.FromHtml("#663300"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACPTVR30HabyMUsf, ColorTranslator.FromHtml("#7A3D00"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACPTIS50HabyMUsf, ColorTranslator.FromHtml("#804000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACPTIS70HabyMUsf, ColorTranslator.FromHtml("#A35200"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACSCHabyMUsf, ColorTranslator.FromHtml("#9D1A03"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACSLHabyMUsf, ColorTranslator.FromHtml("#808080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACVR10HabyMUsf, ColorTranslator.FromHtml("#1927F0"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACVR20HabyMUsf, ColorTranslator.FromHtml("#0D1BD3"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACVR30HabyMUsf, ColorTranslator.FromHtml("#0A14A0"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACIS50HabyMUsf, ColorTranslator.FromHtml("#F01818"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACIS70HabyMUsf, ColorTranslator.FromHtml("#D30D0D"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACCTHabyMUsf, ColorTranslator.FromHtml("#800080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACSHHabyMUsf, ColorTranslator.FromHtml("#EAAD73"), "") }));


            // Twenty-four cost series, one for each activity in the area chart above except CC,
            // which has no cost series. The order differs from the area chart, so the stacking
            // order of the activities also differs between the two charts.
            oOut.Add(new cWkChartTemplate(emWkChart.hrv_SilvCostByActivity, SeriesChartType.StackedColumn, "Silvicultural Costs by Management Activity ($/year)", "Cost($/yr)", "$/yr", "#,##0", 1, true, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oPLsCostbyMUsf, ColorTranslator.FromHtml("#D00000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPLpCostbyMUsf, ColorTranslator.FromHtml("#F48C06"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPLhCostbyMUsf, ColorTranslator.FromHtml("#DC2F02"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPLwCostbyMUsf, ColorTranslator.FromHtml("#E85D04"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPLaCostbyMUsf, ColorTranslator.FromHtml("#FFFFFF"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPLmCostbyMUsf, ColorTranslator.FromHtml("#FAA307"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oECCostbyMUsf, ColorTranslator.FromHtml("#FFD361"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPTNRCostbyMUsf, ColorTranslator.FromHtml("#3D1F00"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPTVR10CostbyMUsf, ColorTranslator.FromHtml("#522900"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPTVR20CostbyMUsf, ColorTranslator.FromHtml("#663300"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPTVR30CostbyMUsf, ColorTranslator.FromHtml("#7A3D00"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPTIS50CostbyMUsf, ColorTranslator.FromHtml("#804000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPTIS70CostbyMUsf, ColorTranslator.FromHtml("#A35200"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oCTCostbyMUsf, ColorTranslator.FromHtml("#800080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oSHCostbyMUsf, ColorTranslator.FromHtml("#EAAD73"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oSLCostbyMUsf, ColorTranslator.FromHtml("#808080"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oVR10CostbyMUsf, ColorTranslator.FromHtml("#1927F0"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oVR20CostbyMUsf, ColorTranslator.FromHtml("#0D1BD3"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oVR30CostbyMUsf, ColorTranslator.FromHtml("#0A14A0"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oIS50CostbyMUsf, ColorTranslator.FromHtml("#F01818"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oIS70CostbyMUsf, ColorTranslator.FromHtml("#D30D0D"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oSCCostbyMUsf, ColorTranslator.FromHtml("#9D1A03"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oORCostbyMUsf, ColorTranslator.FromHtml("#101010"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHCCostbyMUsf, ColorTranslator.FromHtml("#FC8874"), "") }));



            // A Line chart with two labelled series, "Total Harvest" and "ClearCut". Because it is
            // not stacked, the clearcut line is drawn at its own height and not on top of the
            // total.
            oOut.Add(new cWkChartTemplate(emWkChart.hrv_AreaPartialVsClearcut, SeriesChartType.Line, "Harvest Area By Type (ha/year)", "Area (ha/yr)", "ha/yr", "#,##0", 1, true, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.ohvACHVHabyMUsf, ColorTranslator.FromHtml("#000000"), "Total Harvest")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohvACCCHabyMUsf, ColorTranslator.FromHtml("#008000"), "ClearCut") }));


            // With format "#0.0", 12.345 is written as "12.3". The unit string is empty. The third
            // series uses the overload with a trailing double and passes 0.1; the other two series
            // do not.
            oOut.Add(new cWkChartTemplate(emWkChart.hrv_HpfHarvestAvgQmd, SeriesChartType.Line, "Estimate Average Harvest Characteristics", "Avg Harvest Chars", "", "#0.0", 1, true, true, false
                        , true, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.ohAvTQMDacHVbyMUtHF, ColorTranslator.FromHtml("#FF8000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohAvAgeacHVbyMU, ColorTranslator.FromHtml("#FF80FF"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohAvTVolacHVbyMU, ColorTranslator.FromHtml("#80FFFF"), "", 0.1)}));


            // Two series, labelled by their output names for the EM and HF zones. The title uses
            // "m³" while the other label strings use "m3". The "#0.0" format keeps one decimal
            // place.
            oOut.Add(new cWkChartTemplate(emWkChart.hrv_FinalHarvestMaiByState, SeriesChartType.Line, "Average Harvest(CC) MAI by Triad Zone (m³/ha/yr)", "MAI (m3/ha/yr)", "m3/ha/yr", "#0.0", 1, true, true, false
                        , false, false, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.ohAvTMAIacCCbyMUtEM, ColorTranslator.FromHtml("#808080"), "AvgTMAIacCCtEM")
                            , new cWkChartSeriesTemplate(emWkOutputBase.ohAvTMAIacCCbyMUtHF, ColorTranslator.FromHtml("#4D4D4D"), "AvgTMAIacCCtHF")}));


            // Returns twelve templates. initDictOfCharts adds them first.
            return oOut;

        }

        /// <summary>
        /// Builds three Line charts, one per severity: low, medium and high. Each pairs an
        /// oELChamadr output with a harvest output of the same severity. These are the only
        /// templates in the document whose last flag before the period slot is true.
        /// </summary>
        private static List<cWkChartTemplate> getWkChartDef_pnv() {
            // A fresh list on each call. The three Add calls below give it three templates.
            List<cWkChartTemplate> oOut = new List<cWkChartTemplate>();


            // The low-severity pair. Both series have empty labels, and their two colour strings
            // are reused unchanged in the medium and high charts.
            oOut.Add(new cWkChartTemplate(emWkChart.pnv_MadrVsHarvLowSeverity, SeriesChartType.Line, "MADR vs Harvest: Low Severity (ha)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                    , true, false, true, -1, null
                    , new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oELChamadrL, ColorTranslator.FromHtml("#007024"), "")
                        , new cWkChartSeriesTemplate(emWkOutputBase.ohvacHVLHabyEUsf, ColorTranslator.FromHtml("#F01818"), "") }));

            // The medium-severity pair, with the same flags and colours as the low chart. Only the
            // outputs, title and key are different.
            oOut.Add(new cWkChartTemplate(emWkChart.pnv_MadrVsHarvMediumSeverity, SeriesChartType.Line, "MADR vs Harvest: Medium Severity (ha)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                     , true, false, true, -1, null
                     , new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oELChamadrM, ColorTranslator.FromHtml("#007024"), "")
                         , new cWkChartSeriesTemplate(emWkOutputBase.ohvacHVMHabyEUsf, ColorTranslator.FromHtml("#F01818"), "") }));

            // The high-severity pair, which completes the set. A new severity would need its own
            // key here and its own pair of outputs.
            oOut.Add(new cWkChartTemplate(emWkChart.pnv_MadrVsHarvHighSeverity, SeriesChartType.Line, "MADR vs Harvest: High Severity (ha)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                     , true, false, true, -1, null
                     , new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oELChamadrH, ColorTranslator.FromHtml("#007024"), "")
                         , new cWkChartSeriesTemplate(emWkOutputBase.ohvacHVHHabyEUsf, ColorTranslator.FromHtml("#F01818"), "") }));




            // Returns three templates. initDictOfCharts adds them last, after the wld templates.
            return oOut;

        }

        /// <summary>
        /// Builds four habitat Line charts with the same flag pattern as the ebm development-class
        /// chart: false, false, true / true, true, false.
        /// </summary>
        private static List<cWkChartTemplate> getWkChartDef_wld() {
            // A fresh list on each call. The four Add calls below give it four templates.
            List<cWkChartTemplate> oOut = new List<cWkChartTemplate>();


            // Two lines, the all-softwood area and the mature-softwood area. The deer chart below
            // repeats the same two colour strings in the same roles.
            oOut.Add(new cWkChartTemplate(emWkChart.wld_Moose, SeriesChartType.Line, "Crown Softwood Moose Habitat Area within MCAs (ha)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , true, true, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oMooseHaFLBCrnSwd, ColorTranslator.FromHtml("#1B3C16"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oMooseHaFLBCrnMatSwd, ColorTranslator.FromHtml("#FF8000"), "")}));



            // The deer copy of the two-line layout, with its own outputs and its own series list.
            oOut.Add(new cWkChartTemplate(emWkChart.wld_Deer, SeriesChartType.Line, "Crown Softwood Deer Habitat Area within DWAs (ha)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , true, true, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oDeerHaFLBCrnSwd, ColorTranslator.FromHtml("#1B3C16"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oDeerHaFLBCrnMatSwd, ColorTranslator.FromHtml("#FF8000"), "")}));


            // Five lines, one per species output, each with its own colour string and an empty
            // label.
            oOut.Add(new cWkChartTemplate(emWkChart.wld_PhpIndSpp, SeriesChartType.Line, "PHP Indicator Species Habitat (ha)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , true, true, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oHabPilPeckerFLB, ColorTranslator.FromHtml("#FF0000"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHabBarredOwlFLB, ColorTranslator.FromHtml("#FF8700"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHabBickThrushFLB, ColorTranslator.FromHtml("#65A300"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHabBBPeckerFLB, ColorTranslator.FromHtml("#005230"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oHabWWCrossFLB, ColorTranslator.FromHtml("#BE0AFF"), "")}));



            // Nine species lines. The title is identical to the chart above, so only the emWkChart
            // key tells the two apart. Its seventh colour string is the same one the moose and
            // deer charts use for their first line.
            oOut.Add(new cWkChartTemplate(emWkChart.wld_PhpFscSpp, SeriesChartType.Line, "PHP Indicator Species Habitat (ha)", "Area(ha)", "ha", "#,##0", 1, false, false, true
                        , true, true, false, -1, null, new List<cWkChartSeriesTemplate> { new cWkChartSeriesTemplate(emWkOutputBase.oWarblerFLB, ColorTranslator.FromHtml("#3D348B"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oChimneySwiftFLB, ColorTranslator.FromHtml("#7678ED"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oNightHawkFLB, ColorTranslator.FromHtml("#F7B801"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oPeeweeHabFLB, ColorTranslator.FromHtml("#F35B04"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oWhipoorwillHabFLB, ColorTranslator.FromHtml("#57BC46"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oGrossbeakHabFLB, ColorTranslator.FromHtml("#1B3C16"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oOliveHabFLB, ColorTranslator.FromHtml("#AA6EA6"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oRustyBlackBirdHabFLB, ColorTranslator.FromHtml("#B915A9"), "")
                            , new cWkChartSeriesTemplate(emWkOutputBase.oWoodThrushHabFLB, ColorTranslator.FromHtml("#B21623"), "")}));


            // Returns four templates. initDictOfCharts adds them eighth, before the pnv templates.
            return oOut;

        }




        /// <summary>
        /// The only way in. The first read builds every template, which includes parsing each HTML
        /// colour string through ColorTranslator.FromHtml, and later reads return the dictionary
        /// already built.
        /// </summary>
        public static Dictionary<emWkChart, cWkChartTemplate> dict {
            // Reads return the dictionary object itself, so a caller that adds or removes entries
            // changes what every later read sees.
            get {
                // A non-null _dict is returned as it is. Otherwise initDictOfCharts builds it and
                // returns the same object it stored in _dict, so the first read and later reads
                // get the same instance.
                return _dict != null ? _dict : initDictOfCharts();
            }
        }




        /// <summary>
        /// Runs the nine builders in a fixed order and adds their templates keyed by eName. A
        /// duplicate key or a string that FromHtml cannot parse raises an exception partway through
        /// the build.
        /// </summary>
        private static Dictionary<emWkChart, cWkChartTemplate> initDictOfCharts() {


            // Assigned before any builder runs. If a later Add or colour parse throws, _dict is
            // already non-null, so later reads of dict return the entries added up to that point
            // and do not try the build again.
            _dict = new Dictionary<emWkChart, cWkChartTemplate>();

            // Dictionary.Add throws ArgumentException on a key it already holds. For example, if a
            // later builder also produced hrv_Ageclass, the build would stop at that Add, and
            // every entry added before it would stay in _dict.
            foreach (cWkChartTemplate x in getWkChartDef_hrv())
                _dict.Add(x.eName, x);

            // Adds only the periods whose enum names parsed. A period whose name did not parse has
            // no key, so a lookup for it finds nothing.
            foreach (cWkChartTemplate x in getWkChartDef_agcl())
                _dict.Add(x.eName, x);

            // The hpf keys are separate from the hrv keys, so the two spruce-fir harvest-by-system
            // charts, built in different builders, do not clash here.
            foreach (cWkChartTemplate x in getWkChartDef_hpf())
                _dict.Add(x.eName, x);

            // Adds the three em templates. No template from the other builders shares any of their
            // keys.
            foreach (cWkChartTemplate x in getWkChartDef_em())
                _dict.Add(x.eName, x);

            // Adds the nine crb templates: the carbon pool charts and the atmosphere charts.
            foreach (cWkChartTemplate x in getWkChartDef_crb())
                _dict.Add(x.eName, x);

            // Adds the six cc templates, including the reduced chart whose title matches the
            // aggregate chart's.
            foreach (cWkChartTemplate x in getWkChartDef_cc())
                _dict.Add(x.eName, x);

            // Adds sixteen ebm templates, the largest group, including six age-class charts with
            // 42 or 63 series each.
            foreach (cWkChartTemplate x in getWkChartDef_ebm())
                _dict.Add(x.eName, x);

            // Adds the four wld templates. The two PHP charts share a title but have different
            // keys.
            foreach (cWkChartTemplate x in getWkChartDef_wld())
                _dict.Add(x.eName, x);

            // Adds the three pnv templates last. A new builder would need its own loop here before
            // its templates could be found through dict.
            foreach (cWkChartTemplate x in getWkChartDef_pnv())
                _dict.Add(x.eName, x);


            // The same object already stored in _dict, so the getter's first result and its later
            // cached results are one instance.
            return _dict;
        }
    }


}

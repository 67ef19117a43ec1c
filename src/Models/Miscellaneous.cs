/*
 * Builds HTML documents as strings for printed school reports. It produces a styled report card
 * for one student, a grid of student marks per class, and fixed page templates whose placeholder
 * tokens (such as tr.Name, class.Name or @body) are returned as literal text. GetHtml puts
 * GetHeader's organisation-coloured stylesheet at the top of a body built from the report card,
 * its behaviour notes and the organisation's embedded logo. GetPerformanceHtml carries its own
 * stylesheet and calls GetEntry once per student and class to pick an entry and its pass status.
 * Names, comments and symbols pass through Html for encoding, while numbers, colours and fonts are
 * interpolated as they are. The class keeps no state, so each call returns a fresh string and the
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using GarraTix.ExtensionMethods;
using GarraTix.Dtos;
using GarraTix.Models.Enums;
using GarraTix.Models;
using static GarraTix.ExtensionMethods.AlrivelFile;

namespace GarraTix.Models
{
    /// <summary>
    /// Holds only static methods and no fields, so every result depends only on the arguments
    /// passed in.
    /// </summary>
    public class MiscellaneousText
    {
        /// <summary>
        /// Returns a head element whose stylesheet takes its colours and fonts from the
        /// organisation. The selectors it defines (.second-bar, .img, .heading, .prof, h5) are the
        /// classes and tags used by the body that GetHtml builds, so renaming one side means
        /// renaming the other.
        /// </summary>
        public static string GetHeader(Organisation? org){
            // Interpolated verbatim string, so every literal CSS brace is doubled as {{ }} and
            // single braces mark inserted values. With a null org, each org?. value renders as
            // empty text, so a rule such as .second-bar ends up with background:; and a
            // font-family with no value.
            return $@"<head>
                       <link rel='stylesheet'/>
                       <meta http-equiv='X-UA-Compatible' content='IE=edge'/>
                       <title>Exam Reports</title>
                       <style>
                                @font-face{{
                                    font-family: Abel;
                                    src: url(fonts/Abel.ttf);
                                }}                                
                                body{{font-family:'Arial Narrow',Arial, Helvetica}}
                                .img{{
                                    height:100%;
                                    width:12%;
                                }}
                                .underline{{
                                    border:none;
                                    border-bottom:1px solid gray;
                                }}
                                .second-bar{{
                                    width:100%;
                                    height:2cm;
                                    background:{org?.MottoColour};
                                    border-bottom:.2vh groove {org?.NameColour};
                                    font-family:{org?.NameFont};
                                    font-size:16pt;
                                    border-top:.25vh groove black;
                                    margin-bottom:1%;
                                    display:flex;
                                }}
                                .img>img{{
                                    height:100%;
                                    width:100%;
                                }}
                                .title {{
                                    float: left;
                                    padding-left: 1%;
                                    padding-top: 1%;
                                    width:90%;
                                }}
                                .motto {{
                                    font-family:{org?.MottoFont};
                                    font-size: 12pt;
                                    text-align: center;
                                    width:100%;
                                    float:left;
                                }}
               
                               td>[type=text]{{
                                   width:99%;
                                   font:inherit;
                                   background:inherit;
                               }}
                               td>[readonly]{{
                                   border:none;
                               }}
                               .container{{
                                    text-align:center;
                                    margin-left:13%;
                                    margin-right:13%;
                                }}
                                @media print{{
                                    .page {{page-break-after: always;}}
                                }}
                                .page{{
                                    background:white;
                                    min-height:18cm;
                                    min-width:24cm;
                                    max-width:24cm;
                                    padding:1cm;                                  
                                    margin:auto;
                                }}
                                .page>td{{
                                    padding:.15%;}}
                                .page>img{{
                                    max-height:4cm;
                                    max-width:4cm;
                                }}
                                .heading{{
                                    font-weight:bold;
                                    width:80%;
                                    text-align:left;
                                    clear:right;
                                }}
                                h5,h6{{background:linear-gradient(to right, white, {org?.NameColour}, white);margin-bottom:0;padding:2px;text-align:center;color:white}}
                                ol,li{{margin:0;}}
                                .page>h2{{
                                    color:{org?.NameColour};
                                    border-bottom:1px solid{org?.NameColour};}}
                                .page>table{{
                                    width:100%;
                                    border-collapse:collapse;
                                }}
                                div.prof{{
                                    width:96%;
                                    margin-left:1%;
                                    margin-right:1%;
                                    padding:1%;
                                }}
            
                                div.left > label, div.right > label, div.form>label, .prof>label{{
                                    width: 30%;
                                    float: left;
                                    clear: left;
                                    text-align: right;
                                    color: black;
                                    font-weight: bold;
                                    margin-top: 1%;
                                }}
                                div.left > [type=text], div.left > [type=password], div.left > [type=number], div.left > [type=file], div.left > [type=date],
                                div.right > [type=text], div.right > [type=password], div.right > [type=number], div.right > [type=file], div.right > [type=date], .prof>[type=text], textarea {{
                                    width: 60%;
                                    float: left;
                                    clear: right;
                                    font: inherit;
                                    background: white;
                                    margin-top: 1%;
                                    border:1px solid gray;
                                    border-radius:.5vh;
                                    color:{org?.NameColour} ;
                                }}
                                textarea{{resize:none; min-height: 2vh; overflow:hidden}}
                                hr{{
                                    border:none;
                                    border-bottom:1px solid{org?.NameColour};
                                }}[readonly]{{cursor:arrow;}}
                           </style>
                   </head>";
        }

        /// <summary>
        /// Returns a complete crit page for a mark schedule. Its tokens org.Name, tr.Name,
        /// date.Opening, date.Closing, class.Template, accountWeight, super.Name and super.Date
        /// come back as literal text, and this method fills none of them.
        /// </summary>
        public static string GetCritTemplate(){
            // Plain verbatim string, not interpolated, so CSS braces are single and attribute
            // quotes are doubled as "". Under @media print, the .card rule asks the printer not to
            // break a card across pages.
            return @"<!DOCTYPE html>
                    <html lang=""en"" xmlns=""http://www.w3.org/1999/xhtml"">
                    <head>
                        <meta charset=""utf-8"" />
                        <title>Crit</title>
                        <style>
                            body{
                                font-family: Arial, Helvetica, sans-serif;
                                font-size: 11pt;
                            }
                            .person{
                                display: flex;
                            }
                            .person-data-holder{
                                display: flex;
                                width: 33vw;
                                margin:1px;
                                place-content: center;
                            }
                            .person-data-label{
                                display: inline-block;
                                width: 48%;
                                margin-right:2%;
                                text-align: right;
                            }
                            .person-data-entry{
                                display: inline-block;
                                width: 48%;
                                padding: 1%;
                                border: 1px solid gray;
                                border-radius: .5vh;
                                font-weight: bold;
                            }
                            .signature{
                                border-bottom: 1px solid gray;
                                min-height: 25px;
                                margin-left: 5px;
                            }
                            .page{
                                width: 210mm;
                                margin: auto;
                            }
                            h1{
                                text-align: center;
                                border-top: 1px solid gray;
                                font-weight: normal;
                            }
                            h2{
                                text-align: center;
                                font-weight: bold;
                            }
                            h3{
                                border-bottom: 1px solid gray;
                            }
                            .amounts {
                                display: flex;
                                padding: 1%;
                            }
                            .amounts-holder{
                                display:inline-block;
                                width: 48%;
                                margin: 1%;
                            }
                            .transaction{
                                display: flex;
                                margin-top: 2px;
                            }

                            .account {
                                display: inline-block;
                                width: 50%;
                            }
                            table{
                                border-collapse: collapse;
                                width: 100%;
                            }
                            .centre{
                                text-align: center;
                            }
                            .right{
                                text-align: right;
                            }
                            .left{
                                text-align: left;
                            }
                            th{
                                font-weight:bold;
                                text-align: center;
                            }
                            .negative{
                                color: red;
                            }
                            .positive{
                                color: green;
                            }
                            .zero{
                                color: blue;
                            }
                            .card{
                                padding: 2%;
                                border: 1px solid gray;
                                border-radius: 2px;
                                margin-bottom: 5px;   
                            }
                            @media print {
                                .page{
                                    display: block;
                                }
                                .card {
                                    display: block;
                                    page-break-inside: avoid; 
                                }
                            }
                        </style>
                    </head>
                    <body>
                        <div class=""page"">
                            <h1>org.Name</h1>
                            <h2>Mark Schedule Crit.</h2>
                            <div class=""person"">
                                <div class=""person-data-holder"">
                                    <div class=""person-data-label"">Teacher:</div>
                                    <div class=""person-data-entry"">tr.Name</div>
                                </div>
                                <div class=""person-data-holder"">
                                    <div class=""person-data-label"">From:</div>
                                    <div class=""person-data-entry"">date.Opening</div>
                                </div>
                                <div class=""person-data-holder"">
                                    <div class=""person-data-label"">To:</div>
                                    <div class=""person-data-entry"">date.Closing</div>
                                </div>
                            </div>
                            <hr />
                            class.Template
                            <hr />
                            <div class=""transaction"">
                                <div class=""account right"">Average Weight:</div>
                                <div class=""account signature"">accountWeight</div>
                            </div>
                            <div class=""transaction"">
                                <div class=""account right"">Teacher's Signature:</div>
                                <div class=""account signature""></div>
                            </div>
                            <div class=""transaction"">
                                <div class=""account right"">Date:</div>
                                <div class=""account signature""></div>
                            </div>
                            <div class=""transaction"">
                                <div class=""account right"">Supervisor:</div>
                                <div class=""account signature"">super.Name</div>
                            </div>
                            <div class=""transaction"">
                                <div class=""account right"">Supervisor's Signature:</div>
                                <div class=""account signature""></div>
                            </div>
                            <div class=""transaction"">
                                <div class=""account right"">Date:</div>
                                <div class=""account signature"">super.Date</div>
                            </div>
                        </div>
                    </body>
                    </html>";
        }
        /// <summary>
        /// Returns a single card fragment with no html, head or body of its own. Its classes .card,
        /// .amounts, .amounts-holder, .centre and .left get their look only from rules like those
        /// in GetCritTemplate's style block, so on its own the fragment is unstyled.
        /// </summary>
        public static string GetClassTemplate(){
            // Tokens such as class.Name, schedule.Rows, work.Rows, actual.Exercises,
            // x.Standard.Essays and x.Rating are literal text. schedule.Rows and work.Rows sit
            // directly inside tbody, so whatever takes their place has to be complete tr elements.
            // The Rows token in the lower table must also supply eight cells per row to match its
            // headers.
            return @"<div class=""card"">
                                <h3>class.Name</h3>
                                <div class=""amounts"">
                                    <div class=""amounts-holder"">
                                        <h4>Schedule Summary</h4>
                                        <table border=""1"">
                                            <thead>
                                                <tr>
                                                    <th class=""left"">Type of Work</th>
                                                    <th class=""centre"">Count</th>
                                                </tr>
                                            </thead>
                                            <tbody>
                                                schedule.Rows
                                            </tbody>
                                        </table>
                                    </div>
                                    <div class=""amounts-holder"">
                                        <h4>Variance Analysis</h4>
                                        <table border=""1"">
                                            <thead>
                                                <tr>
                                                    <th></th>
                                                    <th>Actual</th>
                                                    <th>Standard</th>
                                                    <th>Variance</th>
                                                    <th>Rating</th>
                                                </tr>
                                            </thead>
                                            <tbody>
                                                <tr>
                                                    <td>Exercises</td>
                                                    <td class=""centre"">actual.Exercises</td>
                                                    <td class=""centre"">x.Standard.Exercises</td>
                                                    <td class=""exCss"">x.Variance.Exercises</td>
                                                    <td class=""centre"">x.Exercises.Rating</td>
                                                </tr>
                                                <tr>
                                                    <td>Essays</td>
                                                    <td class=""centre"">actual.Essays</td>
                                                    <td class=""centre"">x.Standard.Essays</td>
                                                    <td class=""essayCss"">x.Variance.Essays</td>
                                                    <td class=""centre"">x.Essays.Rating</td>
                                                </tr>
                                                <tr>
                                                    <td>Tests</td>
                                                    <td class=""centre"">actual.Work</td>
                                                    <td class=""centre"">x.Standard.Work</td>
                                                    <td class=""WorkCss"">x.Variance.Work</td>
                                                    <td class=""centre"">x.Work.Rating</td>
                                                </tr>
                                                <tr>
                                                    <td>Overall Rating</td>
                                                    <td class=""centre"">&nbsp;</td>
                                                    <td class=""centre"">&nbsp;</td>
                                                    <td class=""WorkCss"">&nbsp;</td>
                                                    <td class=""centre"">x.Rating</td>
                                                </tr>
                                            </tbody>
                                        </table>
                                    </div>
                                </div>
                                <table border=""1"">
                                    <thead>
                                        <tr>
                                            <th class=""left"">Date</th>
                                            <th>Description</th>
                                            <th>Possible Mark</th>
                                            <th>Type</th>
                                            <th>No. of Marks</th>
                                            <th>Highest Mark</th>
                                            <th>Lowest Mark</th>
                                            <th>Average Mark</th>
                                        </tr>
                                    </thead>
                                    <tbody>
                                        work.Rows
                                    </tbody>
                                </table>
                            </div>";
        }
        /// <summary>
        /// Builds a full page with one row per student and two columns per class performance, the
        /// percentage mark and the symbol. Each pair is coloured green when GetEntry reports a pass
        /// and red otherwise. When check is null the page still renders, but it holds only the
        /// Performance Check heading.
        /// </summary>
        public static string GetPerformanceHtml(PerformanceCheck check){
            // Collects the table markup. It stays empty when check is null, and it is later
            // interpolated into the page, which calls its ToString.
            StringBuilder performanceTable = new StringBuilder();
            if(check != null){
                // Opens the table and the first header row. The Student cell spans two rows so it
                // stands beside both the subject row and the Mark/Symbol row beneath it.
                performanceTable.Append($@"<table style='width:100%;border-collapse:collapse;' border='1'>
                                <thead>
                                    <tr>
                                        <th rowspan=""2"">Student</th>");
                // Writes one subject header per class performance, each spanning the two columns
                // that the student loop writes for that class. For example, three classes give a
                // Student column plus six data columns.
                if(check.ClassPerformances != null)
                    foreach(var cp in check.ClassPerformances)
                    {
                        // A null Class makes the value passed to Html null, which renders as an
                        // empty header cell.
                        performanceTable.Append($"<th colspan=\"2\" class=\"text-center\">{Html(cp.Class?.Subject.Name)}</th>");
                    }
                // Closes the subject row even when there are no class performances, so the header
                // always holds at least the Student cell.
                performanceTable.Append("</tr>");
                if(check.ClassPerformances != null){
                    // Adds the second header row only when class performances exist, with one Mark
                    // (%) and Symbol pair per class. The pairs follow the same order as the
                    // subject headers above.
                    performanceTable.Append("<tr>");
                    foreach(var cp in check.ClassPerformances)
                    {
                        performanceTable.Append(@"<th class=""text-center"">Mark <br />(%)</th>
                                    <th class=""text-center"">Symbol</th>");
                    }
                    performanceTable.Append("</tr>");
                }
                // Ends the header and opens the body. If Students is null, no student rows follow.
                performanceTable.Append("</thead><tbody>");
                if(check.Students != null)
                    foreach(var stud in check.Students){
                        // Each student row starts with the encoded full name. The class cells
                        // appended next follow the ClassPerformances order, which is what keeps
                        // them under the right subject headers.
                        performanceTable.Append($@"<tr>
                        <td>{Html(stud.FullName)}</td>");
                        // When ClassPerformances is null, the student row holds only the name
                        // cell.
                        if(check.ClassPerformances != null)
                            foreach(var cp in check.ClassPerformances)
                            {                            
                                // Looks up this student among this class's entries and asks
                                // whether the mark passes for the check's form level.
                                var (entry, isPass) = GetEntry(stud.Id, cp.PerformanceEntries, check.Form);
                                // A missing entry counts as a fail. A student with no mark in a
                                // class therefore gets two red cells with empty content, because
                                // entry?. yields null and null interpolates as empty text.
                                if(isPass){
                                    // PercentageMark is interpolated as it is, while Symbol goes
                                    // through Html for encoding.
                                    performanceTable.Append($@"<td class=""text-center text-success"">{entry?.PercentageMark}</td>
                                    <td class=""text-center text-success"">{Html(entry?.Symbol)}</td>");
                                }
                                else{
                                    // Writes the same two cells as the pass branch, with
                                    // text-danger in place of text-success.
                                    performanceTable.Append($@"<td class=""text-center text-danger"">{entry?.PercentageMark}</td>
                                    <td class=""text-center text-danger"">{Html(entry?.Symbol)}</td>");
                                }
                            }
                    }
            }
            // This page uses its own stylesheet rather than GetHeader, so it needs no
            // organisation. The text-success and text-danger rules give the green and red used in
            // the cells, and even rows get a light grey background.
            var header = @"<head>
                       <link rel='stylesheet'/>
                       <meta http-equiv='X-UA-Compatible' content='IE=edge'/>
                       <title>Exam Reports</title>
                       <style>                              
                                body{font-family:'Arial Narrow',Arial, Helvetica}
                                .page{
                                    background:white;
                                    padding:1cm;                                  
                                    margin:auto;
                                }
                                .page>td{
                                    padding:.15%;}
                                .text-center{text-align:center;}
                                .heading{
                                    font-weight:bold;
                                    width:80%;
                                    text-align:left;
                                    clear:right;
                                }
                                ol,li{margin:0;}
                                table{
                                    width:100%;
                                    border-collapse:collapse;
                                }
                                tr:nth-child(even){background:lightgray}
                                .text-center{text-align:center;}
                                .text-success{color:green;}
                                .text-danger{color:red;}
                           </style>
                   </head>";
            // Wraps the header and the table into one page. The heading appears even when the
            // table builder is empty.
            return $@"<!Doctype html>
                            <html>
                            {header}
                            <body>
                                <div class='page'> 
                                    <h1>Performance Check</h1>    
                                    {performanceTable}
                                </div>
                            </body>
                        </html>";
        }
        /// <summary>
        /// Returns the entry for one student together with its pass status. It returns (null,
        /// false) when entries is null or holds no entry with that student id.
        /// </summary>
        private static (PerformanceEntry? entry, bool IsPass) GetEntry(string studentId, IEnumerable<PerformanceEntry>? entries, Form? form){
            // Matches on StudentId. If several entries match, LastOrDefault keeps the last one in
            // enumeration order, so a later duplicate replaces earlier ones in the output.
            PerformanceEntry? entry = entries?.Where(x => x.StudentId == studentId).LastOrDefault();
            // Starts at false, so a missing entry is reported and coloured as a fail.
            bool isPass = false;
            // The pass rule itself lives in Mark.IsPass. When form?.Level yields null,
            // FormLevel.Ordinary is passed as the level.
            if(entry != null)
                isPass = Mark.IsPass(entry.PercentageMark, form?.Level ?? FormLevel.Ordinary);
            return (entry, isPass);
        }
        /// <summary>
        /// Turns any value into text and HTML-encodes it, so characters such as &lt;, &gt; and
        /// &amp; in names or comments show as text instead of becoming markup.
        /// </summary>
        private static string Html(object? value){
            // A null value gives a null string through ?.ToString(), and the ?? turns any null
            // result into an empty string, so callers always get a non-null string.
            return WebUtility.HtmlEncode(value?.ToString()) ?? string.Empty;
        }
        public static string GetHtmlTemplate(){
            // Not interpolated, so @body is plain text and the CSS braces are single. Even table
            // rows get a light grey background, as in the performance page.
            return @"<!DOCTYPE html>
                    <html lang=""en"" xmlns=""http://www.w3.org/1999/xhtml"">
                    <head>
                        <meta charset=""utf-8"" />
                        <title>Analysis</title>
                        <style>
                            body{
                                font-family: Arial, Helvetica, sans-serif;
                                font-size: 11pt;
                            }
                            .page{
                                width: 210mm;
                                margin: auto;
                            }
                            h1{
                                text-align: center;
                                border-top: 1px solid gray;
                                font-weight: normal;
                            }
                            h2{
                                text-align: center;
                                font-weight: bold;
                            }
                            h3{
                                border-bottom: 1px solid gray;
                            }
                            table{
                                border-collapse: collapse;
                                width: 100%;
                            }
                            .centre, .text-center{
                                text-align: center;
                            }
                            .right, .text-end{
                                text-align: right;
                            }
                            .left, .text-start{
                                text-align: left;
                            }
                            th{
                                font-weight:bold;
                                text-align: center;
                            }
                            .negative, .text-danger{
                                color: red;
                            }
                            .positive, .text-success{
                                color: green;
                            }
                            .row{display:flex;}
                            .col-md-6, .col-6{width:48%; margin-left: 6%; margin-top: 1%}
                            tr:nth-child(even) {
                                background: lightgray;
                            }
                            .p-0{padding:0;}
                            .m-0{margin:0;}
                            .fw-bold{font-weight:bold;}
                            @media print {
                                .page{
                                    display: block;
                                }
                                .card {
                                    display: block;
                                    page-break-inside: avoid; 
                                }
                            }
                        </style>
                    </head>
                    <body>
                        <div class=""page"">
                            @body
                        </div>
                    </body>
                    </html>";
        }
        /// <summary>
        /// Builds one student's full report card page. It holds the organisation banner and logo,
        /// the student and exam details, a row per subject entry, the average mark and head's
        /// comment, then the behaviour notes and the class teacher's comment. org may be null, but
        /// reportCard, its Student, Student.Form, Exam and Entries are read directly and must be
        /// present.
        /// </summary>
        public static string GetHtml(ReportCard reportCard, Organisation? org){
            // Builds the stylesheet first, because the body relies on its second-bar, img,
            // heading, prof and h5 rules.
            string header = GetHeader(org);
            // Both values start empty, so with a null org the image gets the empty data URI
            // data:;base64,.
            string logo = string.Empty, logoMime = string.Empty;
            if(org != null){
                // Encodes the whole byte array, from offset 0 for Length bytes, as base64 for the
                // img data URI. A null Logo leaves logo null, which interpolates as empty text.
                logo = org.Logo == null ? null : Convert.ToBase64String(org.Logo, 0, org.Logo.Length);
                // Takes the MIME type from the file name's extension through the statically
                // imported GetExtension and GetMime helpers. Without a LogoName it stays empty.
                if(org.LogoName != null)
                    logoMime = GetMime(GetExtension(org.LogoName));
            }
            // Each note section stays empty when there are no notes of that kind. If both are
            // empty, the Behaviour Summary shows only the teacher's comment.
            string goodNotes = string.Empty;
            string badNotes = string.Empty;
            var notes = reportCard.BehaviourNotes;
            // Only notes typed Good or Bad are collected. Notes of any other type do not appear on
            // the card.
            if(notes != null && notes.Any()){
                // Where is lazy, so the good and bad sequences are enumerated again by Any, by
                // Count and by the foreach below.
                var good = notes.Where(x => x.Type == TypeOfNote.Good);
                var bad = notes.Where(x => x.Type == TypeOfNote.Bad);
                if(good != null && good.Any()){
                    // The heading carries the count. For example, three good notes give Good Notes
                    // (3) followed by a numbered list of three green items.
                    StringBuilder sbNote = new StringBuilder($@"<h6 style='margin:0;'>Good Notes ({good.Count()})</h6><ol style='margin:0;'>");
                    foreach(var n in good){
                        // Each note's text is encoded before it goes into its list item.
                        sbNote.Append($"<li style='color:green'>{Html(n.Note)}</li>");
                    }
                    sbNote.Append("</ol>");
                    goodNotes = sbNote.ToString();
                }
                if(bad != null && bad.Any()){
                    // Uses the same layout as the good notes but in red. For example, one bad note
                    // gives Bad Notes (1) with a single item.
                    StringBuilder sbNote = new StringBuilder($@"<h6 style='margin:0'>Bad Notes ({bad.Count()})</h6><ol style='margin:0'>");
                    foreach(var n in bad){
                        sbNote.Append($"<li style='color:red'>{Html(n.Note)}</li>");
                    }
                    sbNote.Append("</ol>");
                    badNotes =  sbNote.ToString();
                }
            }
            // Builds the class teacher's comment row, which is placed under the notes in the
            // Behaviour Summary rather than beside the head's comment.
            string teacherCommentRow = $@"<tr>
                                <td style='width:25%;text-align:right'>Teacher's Comment:</td>
                                <td colspan='2' style='font-weight:bold; color:{org?.NameColour}'>{Html(reportCard.ClassTeacherComment)}</td>           
                            </tr>";
            // Puts both note lists before the comment table inside a prof container, whose label
            // and input rules come from GetHeader. Either list may be empty text.
            var misc = $@"<div class='prof'>
                                   {goodNotes}
                                   {badNotes}
                                   <table style='width:100%; background:white;'>
                                        <tbody>
                                            {teacherCommentRow}
                                        </tbody>
                                   </table>
                            ";
            
            // Collects one table row per report card entry, in the order Entries yields them.
            StringBuilder sbRCard = new StringBuilder(string.Empty);
            // Entries is iterated directly. An empty sequence leaves only the header row in the
            // academic table.
            foreach(var x in reportCard.Entries){
                // Pass status sets the colour for the mark, grade and consultation cells only.
                // Position, comment and initials keep the default colour.
                string color = x.IsPass ? "green" : "red";
                // Subject, Symbol, Comment and Teacher are encoded, while Mark, Consultation and
                // Position are interpolated as they are. The seven cells line up with the seven
                // header columns in the body: SUBJECT, EXAM (%), GRADE, CONS.(%), SUB-POSITION,
                // COMMENT and INITIALS.
                var row = $@"<tr>
                               <td>{Html(x.Subject)}</td><td style='text-align:center; color:{color}'>{x.Mark}</td><td style='text-align:center; color:{color}'>{Html(x.Symbol)}</td><td style='text-align:center; color:{color}'>{x.Consultation}</td>
                               <td style='text-align:center'>{x.Position}</td>
                               <td>{Html(x.Comment)}</td>
                               <td style='text-align:center'>{Html(x?.Teacher)}</td>
                         </tr>";
                sbRCard.Append(row);
            }
            // The organisation name is upper-cased with the current culture before encoding, and
            // colours go straight into inline styles. The date cell shows the exam's ClosingDate,
            // or the current local time when it is null, in dd/MM/yyyy, where / becomes the
            // current culture's date separator. AverageMark gets a literal % appended, so a value
            // printing as 62 shows as 62%.
            var body = $@"<div class='page' style='margin-left:2%;'>
                               <div class='second-bar'>
                                   <div class='img'>
                                       <img alt='logo' src='data:{logoMime};base64,{logo}'/>
                                   </div>
                                   <div class='heading' style='font-weight:bold'>{Html(org?.NameText?.ToUpper())}
                                       <br/>
                                       <br/>
                                       <div style='font-weight:normal'><i>{Html(org?.MottoText)}</i></div>
                                   </div>
                               </div><div style='width:100%; color:{org?.NameColour}; text-align:center; font-weight:bold; font-size:18pt;'>Report Card</div>
                               <div class='prof'>
                                   <table style='width:100%; background:white;'>
                                       <tr>
                                           <td colspan='2' style='width:50%;text-align:right'>Name:</td>
                                           <td colspan='2' style='font-weight:bold; color:{org?.NameColour}'>{Html(reportCard.Student.FullName)}</td>           
                                       </tr>
                                       <tr>
                                           <td style='width:25%;text-align:right'>Class:</td>
                                           <td style='width:25%; font-weight:bold; color:{org?.NameColour}'>{Html(reportCard.Student.Form.Name)}</td>
                                           <td style='width:25%;text-align:right'>Exam:</td>
                                           <td style='width:25%; font-weight:bold; color:{org?.NameColour}'>{Html(reportCard.Exam.Description)}</td>     
                                       </tr>
                                       <tr>
                                           <td style='width:25%;text-align:right'>Position:</td>
                                           <td style='width:25%; font-weight:bold; color:{org?.NameColour}'>{reportCard.ClassPosition}</td>
                                           <td style='width:25%;text-align:right'>Date:</td>
                                           <td style='width:25%; font-weight:bold; color:{org?.NameColour}'>{reportCard.Exam.ClosingDate?? DateTime.Now:dd/MM/yyyy}</td>     
                                       </tr>
                                   </table>
                               </div>
                               <hr/>
                               <h5 style='background:linear-gradient(to right, white, {org?.NameColour}, white);margin-bottom:2px;padding:2px;text-align:center;color:white;'>Academic ReportPerformance</h5>
                               <div style='width:100%'>
                                   <table border='1' style='width:100%; border-collapse:collapse;'>
                                       <tr style='text-align:center; background:{org?.NameColour}; color:White; font-weight:bold'>
                                           <td style='width:15%'>SUBJECT</td>
                                           <td style='width:5%'>EXAM (%)</td>
                                           <td style='width:5%'>GRADE</td>
                                           <td style='width:5%'>CONS.(%)</td>
                                           <td style='width:5%'>SUB-POSITION</td>
                                           <td>COMMENT</td>
                                           <td style='width:5%'>INITIALS</td>
                                       </tr>
                                       {sbRCard}
                                   </table>
                                <div class='prof'>
                                   <table style='width:100%; background:white;'>
                                       <tr>
                                           <td style='width:25%;text-align:right'>Average Exam Mark:</td>
                                           <td colspan='2' style='font-weight:bold; color:{org?.NameColour}'>{reportCard.AverageMark}%</td>           
                                       </tr>
                                       <tr>
                                           <td style='width:25%;text-align:right'>Head's Comment:</td>
                                           <td colspan='2' style='font-weight:bold; color:{org?.NameColour}'>{Html(reportCard.AdminComment)}</td>           
                                       </tr>
                                   </table>
                               </div>
                                <hr/>
                                <h5 style='background:linear-gradient(to right, white, {org?.NameColour}, white);margin-bottom:2px;padding:2px;text-align:center;color:white'>Behaviour Summary</h5>
                                {misc}
                               </div>
                           </div>";
            // Joins GetHeader's head and the built body into one document. Browsers accept the
            // doctype written as <!Doctype html> because the keyword is read without regard to
            // case.
            return $@"<!Doctype html>
                            <html>
                            {header}
                            <body>
                                {body}
                            </body>
                        </html>";
        }
    }
}

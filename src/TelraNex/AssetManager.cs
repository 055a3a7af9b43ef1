/*
 * Serves a fixed set of web UI files compiled into the assembly's resources, looked up by a
 * relative path string given at construction. getAssetStream is the main entry: it sends one PNG
 * path through a GDI+ re-encode, sends paths ending in a known binary extension to getBinaryAsset,
 * and sends every other path to getTextAsset, whose string it turns into UTF-8 bytes. getHeaders
 * derives a Content-Type line from the same path's extension, and getIconAsset returns an Icon
 * object for a single icon path. Each method reads only the stored path, so calls may come in any
 * order, and unknown paths yield empty content.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace TelraNex
{
    /// <summary>
    /// Each instance wraps one path and answers every question about that path; nothing is cached,
    /// so each call looks the path up again and, in the PNG branch, decodes and re-encodes the
    /// image again. Lookups are exact, case-sensitive ordinal string comparisons against literal
    /// keys, so the caller must pass the path already in the stored form: "ui/main.html" matches,
    /// while "/ui/main.html", "UI/main.html", "ui\main.html" or "ui/main.html?x=1" all fall through
    /// to the empty result. Most keys begin with "ui/", but "favicon.ico" has no prefix, so that
    /// file must be requested in its root-level form.
    /// </summary>
    public class AssetManager
    {
        /// <summary>
        /// The relative path that selects the resource. Only the constructor assigns it, so every
        /// method sees the same value for the life of the instance. The constructor accepts null:
        /// getBinaryAsset, getTextAsset and getIconAsset then fail every == test, because comparing
        /// null with a string literal is false rather than an error, and return an empty array, an
        /// empty string or null. getAssetStream and getHeaders, by contrast, call EndsWith on the
        /// value and throw NullReferenceException for a null path, so only those two methods need a
        /// non-null path to work.
        /// </summary>
        private String assetPath;

        /// <summary>
        /// Takes the path exactly as the caller has it; nothing is trimmed, lower-cased,
        /// URL-decoded or checked against the known keys here, so a misspelt path only shows up
        /// later as empty content or an empty header string. Building an instance reads no
        /// resources at all; the resource properties are read only when one of the get methods
        /// runs. That keeps construction cheap enough to make a new AssetManager for each path that
        /// has to be served, and it means an unknown path is never reported at construction time.
        /// </summary>
        public AssetManager(String asset)
        {
            // Strings are immutable, so keeping the caller's reference means the path cannot
            // change under this instance after construction, whatever the caller later does with
            // its own variables.
            this.assetPath = asset;
        }
        /// <summary>
        /// Returns the asset's bytes in a new MemoryStream, choosing one of three branches in a
        /// fixed order. The exact icon-telranex.png path is tested before the extension check
        /// because that file is not a key in getBinaryAsset; if the .png suffix test ran first,
        /// this path would come back as an empty stream. Traces: "ui/assets/css/core.css" ends in
        /// none of the binary extensions and goes to getTextAsset; "ui/assets/img/flags/de.svg"
        /// ends in .svg and goes to getBinaryAsset; "ui/nothing.txt" goes to getTextAsset, receives
        /// the empty string and yields a zero-length stream.
        /// </summary>
        public MemoryStream getAssetStream()
        {
            // Declared without a value because every branch of the if/else chain below assigns it,
            // which satisfies the compiler's definite-assignment rule; any branch added to the
            // chain must also assign it, or the return statement will no longer compile. Each
            // branch creates its own stream, so no two calls ever share one.
            MemoryStream stream;
            // Ordinal, case-sensitive equality, so only this exact spelling takes the image
            // branch. Any other .png path, such as ui/assets/img/logo-ip-white.png, skips it and
            // is served from getBinaryAsset as the stored bytes with no decoding or re-encoding.
            // Passing "ui/assets/img/Icon-Telranex.png" would also skip it, reach the binary
            // branch through its .png suffix, find no key there and return an empty stream.
            if (assetPath == "ui/assets/img/icon-telranex.png")
            {
                // Created with the parameterless constructor so the stream starts empty and can
                // grow to whatever size the PNG encoder produces, which cannot be known before
                // Save has run. If encoding throws, this stream is simply dropped along with the
                // exception and no partial result is returned.
                stream = new MemoryStream();
                // Re-encodes the image as PNG on every request, so the bytes served are the
                // encoder's output rather than the exact bundled file.
                // The getter builds a new Bitmap each time, so dispose of it once it is saved.
                using (Bitmap icon = Properties.Resources.ui_assets_img_icon_telranex_png)
                {
                    // Save with ImageFormat.Png runs the GDI+ PNG encoder and writes its output
                    // into the stream starting at the current position, which is 0 for this new
                    // stream. If GDI+ cannot encode the image, Save throws an exception; the using
                    // block still disposes the Bitmap before that exception leaves getAssetStream,
                    // so a failed request does not leave the bitmap's unmanaged memory waiting for
                    // finalization.
                    icon.Save(stream, ImageFormat.Png);
                }
            }
            else if (assetPath.EndsWith(".ico") || assetPath.EndsWith(".svg") || assetPath.EndsWith(".png") || assetPath.EndsWith(".jpg")
                || assetPath.EndsWith(".woff2") || assetPath.EndsWith(".woff") || assetPath.EndsWith(".ttf"))
                stream = new MemoryStream(getBinaryAsset());
            else
            {
                // Reached for any path whose extension is not in the binary list above, which
                // covers .html, .css and .js, the only extensions used by getTextAsset's keys. A
                // new file type whose bytes are stored in getBinaryAsset must also be added to
                // that extension list, otherwise it lands here and comes back empty: adding a .gif
                // key to getBinaryAsset alone would make getAssetStream return zero bytes for it,
                // because getTextAsset has no such key and returns the empty string.
                String str = getTextAsset();
                // Encoding.UTF8.GetBytes writes no byte-order mark, so the stream begins with the
                // first character of the text itself. Characters outside ASCII take more than one
                // byte each: the string "é" becomes the two bytes 0xC3 0xA9, so the stream's
                // Length can be larger than the string's Length and must be taken from the stream,
                // not the string. A MemoryStream built from an array wraps that array with
                // position 0 and a fixed capacity.
                stream = new MemoryStream(Encoding.UTF8.GetBytes(str));
            }
            // The caller receives a stream that this class keeps no reference to. The PNG branch
            // returns an expandable stream, while the binary and text branches wrap an array and
            // cannot grow, so writing past their length throws NotSupportedException; callers that
            // only read from the returned stream see the same behaviour from all three branches.
            return stream;
        }
        /// <summary>
        /// Returns the embedded .ico as an Icon object rather than as bytes. Only one path is
        /// recognized; every other path, including "favicon.ico", yields null, so callers must
        /// check the result before using it. This path is also not a key in getBinaryAsset, so
        /// asking getAssetStream for it takes the .ico binary branch and returns an empty stream;
        /// the icon can be obtained only through this method, and only in Icon form.
        /// </summary>
        public Icon getIconAsset()
        {
            // Stays null for every path except the single literal tested next, including a null
            // path, since comparing null with a string literal is false rather than an exception.
            Icon icon = null;
            // Reads the Icon through the resource property. Unlike getAssetStream's PNG branch,
            // this method does not dispose the object; it hands it to the caller, so the caller
            // decides how long it lives and when it is disposed.
            if (assetPath == "ui/assets/ico/telranex-icon.ico")  icon = Properties.Resources.ui_assets_ico_telranex_icon_ico;

            // Either the Icon read above or null; there is no third outcome and no exception path
            // in this method for a non-matching or null path.
            return icon;
        }
        /// <summary>
        /// Maps a path to the raw bytes of an embedded resource: webfonts, raster images and SVG
        /// icons, flags and language badges. It is one if/else-if chain, so the first matching key
        /// wins and a path near the end, such as the lang/zh.svg entry, is compared against every
        /// earlier key before it matches. Keys are literal and case-sensitive. Two keys share one
        /// resource: "ui/assets/img/bg.jpg" and "ui/assets/img/bg-main.jpg" both return
        /// ui_assets_img_bg_main_jpg, so the two paths serve identical bytes. SVG files are
        /// returned here as bytes, not as text.
        /// </summary>
        public byte[] getBinaryAsset()
        {
            // A zero-length array is the not-found value. It is never null, so getAssetStream can
            // always wrap it in a MemoryStream, and an unknown path produces an empty stream
            // instead of an exception. Callers that must tell an unknown path from a genuinely
            // empty file can only do so by checking Length against zero, and even then the two
            // cases look the same.
            byte[] res = new byte[] {};

            // Keys are grouped by folder: UI images, the root favicon.ico, the aeonik and
            // fontawesome webfonts, the phosphor icon fonts, then the flags and lang SVGs. Flag
            // resources use the bare file name as the property name with '-' written as '_'
            // (au-act.svg becomes au_act); names that are C# keywords carry a leading underscore,
            // as in _as, _do, _in and _is. A new entry needs the resource added to the project and
            // a key here, and its extension must be one that getAssetStream routes to this method.
            if (assetPath == "ui/assets/img/icon-telranex-nav.svg") res = Properties.Resources.icon_telranex_nav_svg;
            else if (assetPath == "ui/assets/img/logo-icon-white.svg") res = Properties.Resources.ui_assets_img_logo_icon_white_svg;
            else if (assetPath == "ui/assets/img/logo-icon.svg") res = Properties.Resources.ui_assets_img_logo_icon_svg;
            else if (assetPath == "favicon.ico") res = Properties.Resources.favicon_ico;
            else if (assetPath == "ui/assets/img/bg-main.jpg") res = Properties.Resources.ui_assets_img_bg_main_jpg;
            else if (assetPath == "ui/assets/img/bg.jpg") res = Properties.Resources.ui_assets_img_bg_main_jpg;
            else if (assetPath == "ui/assets/img/logo-ip-white.png") res = Properties.Resources.ui_assets_img_logo_ip_white_png;
            else if (assetPath == "ui/assets/img/logo-ip-white.svg") res = Properties.Resources.ui_assets_img_logo_ip_white_svg;
            else if (assetPath == "ui/assets/fonts/aeonik/aeonik-regular-webfont.woff2") res = Properties.Resources.ui_assets_fonts_aeonik_aeonik_regular_webfont_woff2;
            else if (assetPath == "ui/assets/fonts/aeonik/aeonik-bold-webfont.woff2") res = Properties.Resources.ui_assets_fonts_aeonik_aeonik_bold_webfont_woff2;
            else if (assetPath == "ui/assets/fonts/aeonik/aeonik-regular-webfont.woff") res = Properties.Resources.ui_assets_fonts_aeonik_aeonik_regular_webfont_woff;
            else if (assetPath == "ui/assets/fonts/aeonik/aeonik-bold-webfont.woff") res = Properties.Resources.ui_assets_fonts_aeonik_aeonik_bold_webfont_woff;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-solid-900.woff2") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_solid_900_woff2;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-solid-900.ttf") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_solid_900_ttf;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-brands-400.ttf") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_brands_400_ttf;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-brands-400.woff2") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_brands_400_woff2;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-duotone-900.ttf") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_duotone_900_ttf;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-duotone-900.woff2") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_duotone_900_woff2;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-light-300.ttf") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_light_300_ttf;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-light-300.woff2") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_light_300_woff2;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-regular-400.ttf") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_regular_400_ttf;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-regular-400.woff2") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_regular_400_woff2;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-sharp-light-300.ttf") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_sharp_light_300_ttf;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-sharp-light-300.woff2") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_sharp_light_300_woff2;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-sharp-regular-400.ttf") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_sharp_regular_400_ttf;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-sharp-regular-400.woff2") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_sharp_regular_400_woff2;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-sharp-solid-900.ttf") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_sharp_solid_900_ttf;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-sharp-solid-900.woff2") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_sharp_solid_900_woff2;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-thin-100.ttf") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_thin_100_ttf;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-thin-100.woff2") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_thin_100_woff2;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-v4compatibility.ttf") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_v4compatibility_ttf;
            else if (assetPath == "ui/assets/fonts/fontawesome/webfonts/fa-v4compatibility.woff2") res = Properties.Resources.ui_assets_fonts_fontawesome_webfonts_fa_v4compatibility_woff2;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Bold.svg") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Bold_svg;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Bold.ttf") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Bold_ttf;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Bold.woff") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Bold_woff;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Bold.woff2") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Bold_woff2;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Duotone.svg") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Duotone_svg;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Duotone.ttf") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Duotone_ttf;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Duotone.woff") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Duotone_woff;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Duotone.woff2") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Duotone_woff2;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Fill.svg") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Fill_svg;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Fill.ttf") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Fill_ttf;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Fill.woff") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Fill_woff;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Fill.woff2") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Fill_woff2;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Light.svg") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Light_svg;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Light.ttf") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Light_ttf;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Light.woff") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Light_woff;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Light.woff2") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Light_woff2;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Thin.svg") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Thin_svg;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Thin.ttf") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Thin_ttf;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Thin.woff") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Thin_woff;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor-Thin.woff2") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_Thin_woff2;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor.svg") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_svg;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor.ttf") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_ttf;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor.woff") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_woff;
            else if (assetPath == "ui/assets/css/phosphor/Phosphor.woff2") res = Properties.Resources.ui_assets_css_phosphor_Phosphor_woff2;
            else if (assetPath == "ui/assets/img/flags/ac.svg") res = Properties.Resources.ac;
            else if (assetPath == "ui/assets/img/flags/ad.svg") res = Properties.Resources.ad;
            else if (assetPath == "ui/assets/img/flags/ae.svg") res = Properties.Resources.ae;
            else if (assetPath == "ui/assets/img/flags/af-emirate.svg") res = Properties.Resources.af_emirate;
            else if (assetPath == "ui/assets/img/flags/af.svg") res = Properties.Resources.af;
            else if (assetPath == "ui/assets/img/flags/afar.svg") res = Properties.Resources.afar;
            else if (assetPath == "ui/assets/img/flags/ag.svg") res = Properties.Resources.ag;
            else if (assetPath == "ui/assets/img/flags/ai.svg") res = Properties.Resources.ai;
            else if (assetPath == "ui/assets/img/flags/al.svg") res = Properties.Resources.al;
            else if (assetPath == "ui/assets/img/flags/am.svg") res = Properties.Resources.am;
            else if (assetPath == "ui/assets/img/flags/an.svg") res = Properties.Resources.an;
            else if (assetPath == "ui/assets/img/flags/ao.svg") res = Properties.Resources.ao;
            else if (assetPath == "ui/assets/img/flags/aq-true_south.svg") res = Properties.Resources.aq_true_south;
            else if (assetPath == "ui/assets/img/flags/aq.svg") res = Properties.Resources.aq;
            else if (assetPath == "ui/assets/img/flags/ar.svg") res = Properties.Resources.ar;
            else if (assetPath == "ui/assets/img/flags/as.svg") res = Properties.Resources._as;
            else if (assetPath == "ui/assets/img/flags/at.svg") res = Properties.Resources.at;
            else if (assetPath == "ui/assets/img/flags/au-aboriginal.svg") res = Properties.Resources.au_aboriginal;
            else if (assetPath == "ui/assets/img/flags/au-act.svg") res = Properties.Resources.au_act;
            else if (assetPath == "ui/assets/img/flags/au-nsw.svg") res = Properties.Resources.au_nsw;
            else if (assetPath == "ui/assets/img/flags/au-nt.svg") res = Properties.Resources.au_nt;
            else if (assetPath == "ui/assets/img/flags/au-qld.svg") res = Properties.Resources.au_qld;
            else if (assetPath == "ui/assets/img/flags/au-sa.svg") res = Properties.Resources.au_sa;
            else if (assetPath == "ui/assets/img/flags/au-tas.svg") res = Properties.Resources.au_tas;
            else if (assetPath == "ui/assets/img/flags/au-torres_strait_islands.svg") res = Properties.Resources.au_torres_strait_islands;
            else if (assetPath == "ui/assets/img/flags/au-vic.svg") res = Properties.Resources.au_vic;
            else if (assetPath == "ui/assets/img/flags/au-wa.svg") res = Properties.Resources.au_wa;
            else if (assetPath == "ui/assets/img/flags/au.svg") res = Properties.Resources.au;
            else if (assetPath == "ui/assets/img/flags/aw.svg") res = Properties.Resources.aw;
            else if (assetPath == "ui/assets/img/flags/ax.svg") res = Properties.Resources.ax;
            else if (assetPath == "ui/assets/img/flags/az.svg") res = Properties.Resources.az;
            else if (assetPath == "ui/assets/img/flags/ba.svg") res = Properties.Resources.ba;
            else if (assetPath == "ui/assets/img/flags/bb.svg") res = Properties.Resources.bb;
            else if (assetPath == "ui/assets/img/flags/bd.svg") res = Properties.Resources.bd;
            else if (assetPath == "ui/assets/img/flags/be.svg") res = Properties.Resources.be;
            else if (assetPath == "ui/assets/img/flags/bf.svg") res = Properties.Resources.bf;
            else if (assetPath == "ui/assets/img/flags/bg.svg") res = Properties.Resources.bg;
            else if (assetPath == "ui/assets/img/flags/bh.svg") res = Properties.Resources.bh;
            else if (assetPath == "ui/assets/img/flags/bi.svg") res = Properties.Resources.bi;
            else if (assetPath == "ui/assets/img/flags/bj.svg") res = Properties.Resources.bj;
            else if (assetPath == "ui/assets/img/flags/bl.svg") res = Properties.Resources.bl;
            else if (assetPath == "ui/assets/img/flags/bm.svg") res = Properties.Resources.bm;
            else if (assetPath == "ui/assets/img/flags/bn.svg") res = Properties.Resources.bn;
            else if (assetPath == "ui/assets/img/flags/bo.svg") res = Properties.Resources.bo;
            else if (assetPath == "ui/assets/img/flags/bq-bo.svg") res = Properties.Resources.bq_bo;
            else if (assetPath == "ui/assets/img/flags/bq-sa.svg") res = Properties.Resources.bq_sa;
            else if (assetPath == "ui/assets/img/flags/bq-se.svg") res = Properties.Resources.bq_se;
            else if (assetPath == "ui/assets/img/flags/bq.svg") res = Properties.Resources.bq;
            else if (assetPath == "ui/assets/img/flags/br.svg") res = Properties.Resources.br;
            else if (assetPath == "ui/assets/img/flags/bs.svg") res = Properties.Resources.bs;
            else if (assetPath == "ui/assets/img/flags/bt.svg") res = Properties.Resources.bt;
            else if (assetPath == "ui/assets/img/flags/bv.svg") res = Properties.Resources.bv;
            else if (assetPath == "ui/assets/img/flags/bw.svg") res = Properties.Resources.bw;
            else if (assetPath == "ui/assets/img/flags/by.svg") res = Properties.Resources.by;
            else if (assetPath == "ui/assets/img/flags/bz.svg") res = Properties.Resources.bz;
            else if (assetPath == "ui/assets/img/flags/ca-bc.svg") res = Properties.Resources.ca_bc;
            else if (assetPath == "ui/assets/img/flags/ca-qc.svg") res = Properties.Resources.ca_qc;
            else if (assetPath == "ui/assets/img/flags/ca.svg") res = Properties.Resources.ca;
            else if (assetPath == "ui/assets/img/flags/cc.svg") res = Properties.Resources.cc;
            else if (assetPath == "ui/assets/img/flags/cd.svg") res = Properties.Resources.cd;
            else if (assetPath == "ui/assets/img/flags/cf.svg") res = Properties.Resources.cf;
            else if (assetPath == "ui/assets/img/flags/cg.svg") res = Properties.Resources.cg;
            else if (assetPath == "ui/assets/img/flags/ch-gr.svg") res = Properties.Resources.ch_gr;
            else if (assetPath == "ui/assets/img/flags/ch.svg") res = Properties.Resources.ch;
            else if (assetPath == "ui/assets/img/flags/ci.svg") res = Properties.Resources.ci;
            else if (assetPath == "ui/assets/img/flags/ck.svg") res = Properties.Resources.ck;
            else if (assetPath == "ui/assets/img/flags/cl.svg") res = Properties.Resources.cl;
            else if (assetPath == "ui/assets/img/flags/cm.svg") res = Properties.Resources.cm;
            else if (assetPath == "ui/assets/img/flags/cn-hk.svg") res = Properties.Resources.cn_hk;
            else if (assetPath == "ui/assets/img/flags/cn-xj.svg") res = Properties.Resources.cn_xj;
            else if (assetPath == "ui/assets/img/flags/cn.svg") res = Properties.Resources.cn;
            else if (assetPath == "ui/assets/img/flags/co.svg") res = Properties.Resources.co;
            else if (assetPath == "ui/assets/img/flags/cp.svg") res = Properties.Resources.cp;
            else if (assetPath == "ui/assets/img/flags/cq.svg") res = Properties.Resources.cq;
            else if (assetPath == "ui/assets/img/flags/cr.svg") res = Properties.Resources.cr;
            else if (assetPath == "ui/assets/img/flags/cu.svg") res = Properties.Resources.cu;
            else if (assetPath == "ui/assets/img/flags/cv.svg") res = Properties.Resources.cv;
            else if (assetPath == "ui/assets/img/flags/cw.svg") res = Properties.Resources.cw;
            else if (assetPath == "ui/assets/img/flags/cx.svg") res = Properties.Resources.cx;
            else if (assetPath == "ui/assets/img/flags/cy.svg") res = Properties.Resources.cy;
            else if (assetPath == "ui/assets/img/flags/cz.svg") res = Properties.Resources.cz;
            else if (assetPath == "ui/assets/img/flags/de.svg") res = Properties.Resources.de;
            else if (assetPath == "ui/assets/img/flags/dg.svg") res = Properties.Resources.dg;
            else if (assetPath == "ui/assets/img/flags/dj.svg") res = Properties.Resources.dj;
            else if (assetPath == "ui/assets/img/flags/dk.svg") res = Properties.Resources.dk;
            else if (assetPath == "ui/assets/img/flags/dm.svg") res = Properties.Resources.dm;
            else if (assetPath == "ui/assets/img/flags/do.svg") res = Properties.Resources._do;
            else if (assetPath == "ui/assets/img/flags/dz.svg") res = Properties.Resources.dz;
            else if (assetPath == "ui/assets/img/flags/ea.svg") res = Properties.Resources.ea;
            else if (assetPath == "ui/assets/img/flags/earth.svg") res = Properties.Resources.earth;
            else if (assetPath == "ui/assets/img/flags/easter_island.svg") res = Properties.Resources.easter_island;
            else if (assetPath == "ui/assets/img/flags/east_african_federation.svg") res = Properties.Resources.east_african_federation;
            else if (assetPath == "ui/assets/img/flags/ec-w.svg") res = Properties.Resources.ec_w;
            else if (assetPath == "ui/assets/img/flags/ec.svg") res = Properties.Resources.ec;
            else if (assetPath == "ui/assets/img/flags/ee.svg") res = Properties.Resources.ee;
            else if (assetPath == "ui/assets/img/flags/eg.svg") res = Properties.Resources.eg;
            else if (assetPath == "ui/assets/img/flags/eh.svg") res = Properties.Resources.eh;
            else if (assetPath == "ui/assets/img/flags/en-us.svg") res = Properties.Resources.en_us;
            else if (assetPath == "ui/assets/img/flags/er.svg") res = Properties.Resources.er;
            else if (assetPath == "ui/assets/img/flags/es-ar.svg") res = Properties.Resources.es_ar;
            else if (assetPath == "ui/assets/img/flags/es-ce.svg") res = Properties.Resources.es_ce;
            else if (assetPath == "ui/assets/img/flags/es-cn.svg") res = Properties.Resources.es_cn;
            else if (assetPath == "ui/assets/img/flags/es-ct.svg") res = Properties.Resources.es_ct;
            else if (assetPath == "ui/assets/img/flags/es-ga.svg") res = Properties.Resources.es_ga;
            else if (assetPath == "ui/assets/img/flags/es-ib.svg") res = Properties.Resources.es_ib;
            else if (assetPath == "ui/assets/img/flags/es-ml.svg") res = Properties.Resources.es_ml;
            else if (assetPath == "ui/assets/img/flags/es-pv.svg") res = Properties.Resources.es_pv;
            else if (assetPath == "ui/assets/img/flags/es-variant.svg") res = Properties.Resources.es_variant;
            else if (assetPath == "ui/assets/img/flags/es.svg") res = Properties.Resources.es;
            else if (assetPath == "ui/assets/img/flags/esperanto.svg") res = Properties.Resources.esperanto;
            else if (assetPath == "ui/assets/img/flags/et-af.svg") res = Properties.Resources.et_af;
            else if (assetPath == "ui/assets/img/flags/et-am.svg") res = Properties.Resources.et_am;
            else if (assetPath == "ui/assets/img/flags/et-be.svg") res = Properties.Resources.et_be;
            else if (assetPath == "ui/assets/img/flags/et-ga.svg") res = Properties.Resources.et_ga;
            else if (assetPath == "ui/assets/img/flags/et-ha.svg") res = Properties.Resources.et_ha;
            else if (assetPath == "ui/assets/img/flags/et-or.svg") res = Properties.Resources.et_or;
            else if (assetPath == "ui/assets/img/flags/et-si.svg") res = Properties.Resources.et_si;
            else if (assetPath == "ui/assets/img/flags/et-sn.svg") res = Properties.Resources.et_sn;
            else if (assetPath == "ui/assets/img/flags/et-so.svg") res = Properties.Resources.et_so;
            else if (assetPath == "ui/assets/img/flags/et-sw.svg") res = Properties.Resources.et_sw;
            else if (assetPath == "ui/assets/img/flags/et-ti.svg") res = Properties.Resources.et_ti;
            else if (assetPath == "ui/assets/img/flags/et.svg") res = Properties.Resources.et;
            else if (assetPath == "ui/assets/img/flags/eu.svg") res = Properties.Resources.eu;
            else if (assetPath == "ui/assets/img/flags/european_union.svg") res = Properties.Resources.european_union;
            else if (assetPath == "ui/assets/img/flags/ewe.svg") res = Properties.Resources.ewe;
            else if (assetPath == "ui/assets/img/flags/fi.svg") res = Properties.Resources.fi;
            else if (assetPath == "ui/assets/img/flags/fj.svg") res = Properties.Resources.fj;
            else if (assetPath == "ui/assets/img/flags/fk.svg") res = Properties.Resources.fk;
            else if (assetPath == "ui/assets/img/flags/fm.svg") res = Properties.Resources.fm;
            else if (assetPath == "ui/assets/img/flags/fo.svg") res = Properties.Resources.fo;
            else if (assetPath == "ui/assets/img/flags/fr-20r.svg") res = Properties.Resources.fr_20r;
            else if (assetPath == "ui/assets/img/flags/fr-bre.svg") res = Properties.Resources.fr_bre;
            else if (assetPath == "ui/assets/img/flags/fr-cp.svg") res = Properties.Resources.fr_cp;
            else if (assetPath == "ui/assets/img/flags/fr-h.svg") res = Properties.Resources.fr_h;
            else if (assetPath == "ui/assets/img/flags/fr.svg") res = Properties.Resources.fr;
            else if (assetPath == "ui/assets/img/flags/fx.svg") res = Properties.Resources.fx;
            else if (assetPath == "ui/assets/img/flags/ga.svg") res = Properties.Resources.ga;
            else if (assetPath == "ui/assets/img/flags/gb-con.svg") res = Properties.Resources.gb_con;
            else if (assetPath == "ui/assets/img/flags/gb-eng.svg") res = Properties.Resources.gb_eng;
            else if (assetPath == "ui/assets/img/flags/gb-nir.svg") res = Properties.Resources.gb_nir;
            else if (assetPath == "ui/assets/img/flags/gb-ork.svg") res = Properties.Resources.gb_ork;
            else if (assetPath == "ui/assets/img/flags/gb-sct.svg") res = Properties.Resources.gb_sct;
            else if (assetPath == "ui/assets/img/flags/gb-wls.svg") res = Properties.Resources.gb_wls;
            else if (assetPath == "ui/assets/img/flags/gb.svg") res = Properties.Resources.gb;
            else if (assetPath == "ui/assets/img/flags/gd.svg") res = Properties.Resources.gd;
            else if (assetPath == "ui/assets/img/flags/ge-ab.svg") res = Properties.Resources.ge_ab;
            else if (assetPath == "ui/assets/img/flags/ge.svg") res = Properties.Resources.ge;
            else if (assetPath == "ui/assets/img/flags/gf.svg") res = Properties.Resources.gf;
            else if (assetPath == "ui/assets/img/flags/gg.svg") res = Properties.Resources.gg;
            else if (assetPath == "ui/assets/img/flags/gh.svg") res = Properties.Resources.gh;
            else if (assetPath == "ui/assets/img/flags/gi.svg") res = Properties.Resources.gi;
            else if (assetPath == "ui/assets/img/flags/gl.svg") res = Properties.Resources.gl;
            else if (assetPath == "ui/assets/img/flags/gm.svg") res = Properties.Resources.gm;
            else if (assetPath == "ui/assets/img/flags/gn.svg") res = Properties.Resources.gn;
            else if (assetPath == "ui/assets/img/flags/gp.svg") res = Properties.Resources.gp;
            else if (assetPath == "ui/assets/img/flags/gq.svg") res = Properties.Resources.gq;
            else if (assetPath == "ui/assets/img/flags/gr.svg") res = Properties.Resources.gr;
            else if (assetPath == "ui/assets/img/flags/gs.svg") res = Properties.Resources.gs;
            else if (assetPath == "ui/assets/img/flags/gt.svg") res = Properties.Resources.gt;
            else if (assetPath == "ui/assets/img/flags/gu.svg") res = Properties.Resources.gu;
            else if (assetPath == "ui/assets/img/flags/guarani.svg") res = Properties.Resources.guarani;
            else if (assetPath == "ui/assets/img/flags/gw.svg") res = Properties.Resources.gw;
            else if (assetPath == "ui/assets/img/flags/gy.svg") res = Properties.Resources.gy;
            else if (assetPath == "ui/assets/img/flags/hausa.svg") res = Properties.Resources.hausa;
            else if (assetPath == "ui/assets/img/flags/hk.svg") res = Properties.Resources.hk;
            else if (assetPath == "ui/assets/img/flags/hm.svg") res = Properties.Resources.hm;
            else if (assetPath == "ui/assets/img/flags/hmong.svg") res = Properties.Resources.hmong;
            else if (assetPath == "ui/assets/img/flags/hn.svg") res = Properties.Resources.hn;
            else if (assetPath == "ui/assets/img/flags/hr.svg") res = Properties.Resources.hr;
            else if (assetPath == "ui/assets/img/flags/ht.svg") res = Properties.Resources.ht;
            else if (assetPath == "ui/assets/img/flags/hu.svg") res = Properties.Resources.hu;
            else if (assetPath == "ui/assets/img/flags/ic.svg") res = Properties.Resources.ic;
            else if (assetPath == "ui/assets/img/flags/id-jb.svg") res = Properties.Resources.id_jb;
            else if (assetPath == "ui/assets/img/flags/id-jt.svg") res = Properties.Resources.id_jt;
            else if (assetPath == "ui/assets/img/flags/id.svg") res = Properties.Resources.id;
            else if (assetPath == "ui/assets/img/flags/ie.svg") res = Properties.Resources.ie;
            else if (assetPath == "ui/assets/img/flags/il.svg") res = Properties.Resources.il;
            else if (assetPath == "ui/assets/img/flags/im.svg") res = Properties.Resources.im;
            else if (assetPath == "ui/assets/img/flags/in-as.svg") res = Properties.Resources.in_as;
            else if (assetPath == "ui/assets/img/flags/in-gj.svg") res = Properties.Resources.in_gj;
            else if (assetPath == "ui/assets/img/flags/in-ka.svg") res = Properties.Resources.in_ka;
            else if (assetPath == "ui/assets/img/flags/in-mn.svg") res = Properties.Resources.in_mn;
            else if (assetPath == "ui/assets/img/flags/in-mz.svg") res = Properties.Resources.in_mz;
            else if (assetPath == "ui/assets/img/flags/in-or.svg") res = Properties.Resources.in_or;
            else if (assetPath == "ui/assets/img/flags/in-tg.svg") res = Properties.Resources.in_tg;
            else if (assetPath == "ui/assets/img/flags/in-tn.svg") res = Properties.Resources.in_tn;
            else if (assetPath == "ui/assets/img/flags/in.svg") res = Properties.Resources._in;
            else if (assetPath == "ui/assets/img/flags/io.svg") res = Properties.Resources.io;
            else if (assetPath == "ui/assets/img/flags/iq-kr.svg") res = Properties.Resources.iq_kr;
            else if (assetPath == "ui/assets/img/flags/iq.svg") res = Properties.Resources.iq;
            else if (assetPath == "ui/assets/img/flags/ir.svg") res = Properties.Resources.ir;
            else if (assetPath == "ui/assets/img/flags/is.svg") res = Properties.Resources._is;
            else if (assetPath == "ui/assets/img/flags/it-21.svg") res = Properties.Resources.it_21;
            else if (assetPath == "ui/assets/img/flags/it-23.svg") res = Properties.Resources.it_23;
            else if (assetPath == "ui/assets/img/flags/it-25.svg") res = Properties.Resources.it_25;
            else if (assetPath == "ui/assets/img/flags/it-32.svg") res = Properties.Resources.it_32;
            else if (assetPath == "ui/assets/img/flags/it-34.svg") res = Properties.Resources.it_34;
            else if (assetPath == "ui/assets/img/flags/it-36.svg") res = Properties.Resources.it_36;
            else if (assetPath == "ui/assets/img/flags/it-42.svg") res = Properties.Resources.it_42;
            else if (assetPath == "ui/assets/img/flags/it-45.svg") res = Properties.Resources.it_45;
            else if (assetPath == "ui/assets/img/flags/it-52.svg") res = Properties.Resources.it_52;
            else if (assetPath == "ui/assets/img/flags/it-55.svg") res = Properties.Resources.it_55;
            else if (assetPath == "ui/assets/img/flags/it-57.svg") res = Properties.Resources.it_57;
            else if (assetPath == "ui/assets/img/flags/it-62.svg") res = Properties.Resources.it_62;
            else if (assetPath == "ui/assets/img/flags/it-65.svg") res = Properties.Resources.it_65;
            else if (assetPath == "ui/assets/img/flags/it-67.svg") res = Properties.Resources.it_67;
            else if (assetPath == "ui/assets/img/flags/it-72.svg") res = Properties.Resources.it_72;
            else if (assetPath == "ui/assets/img/flags/it-75.svg") res = Properties.Resources.it_75;
            else if (assetPath == "ui/assets/img/flags/it-77.svg") res = Properties.Resources.it_77;
            else if (assetPath == "ui/assets/img/flags/it-78.svg") res = Properties.Resources.it_78;
            else if (assetPath == "ui/assets/img/flags/it-82.svg") res = Properties.Resources.it_82;
            else if (assetPath == "ui/assets/img/flags/it-88.svg") res = Properties.Resources.it_88;
            else if (assetPath == "ui/assets/img/flags/it.svg") res = Properties.Resources.it;
            else if (assetPath == "ui/assets/img/flags/je.svg") res = Properties.Resources.je;
            else if (assetPath == "ui/assets/img/flags/jm.svg") res = Properties.Resources.jm;
            else if (assetPath == "ui/assets/img/flags/jo.svg") res = Properties.Resources.jo;
            else if (assetPath == "ui/assets/img/flags/jp.svg") res = Properties.Resources.jp;
            else if (assetPath == "ui/assets/img/flags/kannada.svg") res = Properties.Resources.kannada;
            else if (assetPath == "ui/assets/img/flags/kanuri.svg") res = Properties.Resources.kanuri;
            else if (assetPath == "ui/assets/img/flags/ke.svg") res = Properties.Resources.ke;
            else if (assetPath == "ui/assets/img/flags/kg.svg") res = Properties.Resources.kg;
            else if (assetPath == "ui/assets/img/flags/kh.svg") res = Properties.Resources.kh;
            else if (assetPath == "ui/assets/img/flags/ki.svg") res = Properties.Resources.ki;
            else if (assetPath == "ui/assets/img/flags/kikuyu.svg") res = Properties.Resources.kikuyu;
            else if (assetPath == "ui/assets/img/flags/km.svg") res = Properties.Resources.km;
            else if (assetPath == "ui/assets/img/flags/kn.svg") res = Properties.Resources.kn;
            else if (assetPath == "ui/assets/img/flags/kongo.svg") res = Properties.Resources.kongo;
            else if (assetPath == "ui/assets/img/flags/kp.svg") res = Properties.Resources.kp;
            else if (assetPath == "ui/assets/img/flags/kr.svg") res = Properties.Resources.kr;
            else if (assetPath == "ui/assets/img/flags/kurdistan.svg") res = Properties.Resources.kurdistan;
            else if (assetPath == "ui/assets/img/flags/kw.svg") res = Properties.Resources.kw;
            else if (assetPath == "ui/assets/img/flags/ky.svg") res = Properties.Resources.ky;
            else if (assetPath == "ui/assets/img/flags/kz.svg") res = Properties.Resources.kz;
            else if (assetPath == "ui/assets/img/flags/la.svg") res = Properties.Resources.la;
            else if (assetPath == "ui/assets/img/flags/lb.svg") res = Properties.Resources.lb;
            else if (assetPath == "ui/assets/img/flags/lc.svg") res = Properties.Resources.lc;
            else if (assetPath == "ui/assets/img/flags/li.svg") res = Properties.Resources.li;
            else if (assetPath == "ui/assets/img/flags/lk.svg") res = Properties.Resources.lk;
            else if (assetPath == "ui/assets/img/flags/lr.svg") res = Properties.Resources.lr;
            else if (assetPath == "ui/assets/img/flags/ls.svg") res = Properties.Resources.ls;
            else if (assetPath == "ui/assets/img/flags/lt.svg") res = Properties.Resources.lt;
            else if (assetPath == "ui/assets/img/flags/lu.svg") res = Properties.Resources.lu;
            else if (assetPath == "ui/assets/img/flags/lv.svg") res = Properties.Resources.lv;
            else if (assetPath == "ui/assets/img/flags/ly.svg") res = Properties.Resources.ly;
            else if (assetPath == "ui/assets/img/flags/ma.svg") res = Properties.Resources.ma;
            else if (assetPath == "ui/assets/img/flags/malayali.svg") res = Properties.Resources.malayali;
            else if (assetPath == "ui/assets/img/flags/manipur.svg") res = Properties.Resources.manipur;
            else if (assetPath == "ui/assets/img/flags/maori.svg") res = Properties.Resources.maori;
            else if (assetPath == "ui/assets/img/flags/mc.svg") res = Properties.Resources.mc;
            else if (assetPath == "ui/assets/img/flags/md.svg") res = Properties.Resources.md;
            else if (assetPath == "ui/assets/img/flags/me.svg") res = Properties.Resources.me;
            else if (assetPath == "ui/assets/img/flags/mf.svg") res = Properties.Resources.mf;
            else if (assetPath == "ui/assets/img/flags/mg.svg") res = Properties.Resources.mg;
            else if (assetPath == "ui/assets/img/flags/mh.svg") res = Properties.Resources.mh;
            else if (assetPath == "ui/assets/img/flags/mizoram.svg") res = Properties.Resources.mizoram;
            else if (assetPath == "ui/assets/img/flags/mk.svg") res = Properties.Resources.mk;
            else if (assetPath == "ui/assets/img/flags/ml.svg") res = Properties.Resources.ml;
            else if (assetPath == "ui/assets/img/flags/mm.svg") res = Properties.Resources.mm;
            else if (assetPath == "ui/assets/img/flags/mn.svg") res = Properties.Resources.mn;
            else if (assetPath == "ui/assets/img/flags/mo.svg") res = Properties.Resources.mo;
            else if (assetPath == "ui/assets/img/flags/mp.svg") res = Properties.Resources.mp;
            else if (assetPath == "ui/assets/img/flags/mq-old.svg") res = Properties.Resources.mq_old;
            else if (assetPath == "ui/assets/img/flags/mq.svg") res = Properties.Resources.mq;
            else if (assetPath == "ui/assets/img/flags/mr.svg") res = Properties.Resources.mr;
            else if (assetPath == "ui/assets/img/flags/ms.svg") res = Properties.Resources.ms;
            else if (assetPath == "ui/assets/img/flags/mt.svg") res = Properties.Resources.mt;
            else if (assetPath == "ui/assets/img/flags/mu.svg") res = Properties.Resources.mu;
            else if (assetPath == "ui/assets/img/flags/mv.svg") res = Properties.Resources.mv;
            else if (assetPath == "ui/assets/img/flags/mw.svg") res = Properties.Resources.mw;
            else if (assetPath == "ui/assets/img/flags/mx.svg") res = Properties.Resources.mx;
            else if (assetPath == "ui/assets/img/flags/my.svg") res = Properties.Resources.my;
            else if (assetPath == "ui/assets/img/flags/mz.svg") res = Properties.Resources.mz;
            else if (assetPath == "ui/assets/img/flags/na.svg") res = Properties.Resources.na;
            else if (assetPath == "ui/assets/img/flags/nato.svg") res = Properties.Resources.nato;
            else if (assetPath == "ui/assets/img/flags/nc.svg") res = Properties.Resources.nc;
            else if (assetPath == "ui/assets/img/flags/ne.svg") res = Properties.Resources.ne;
            else if (assetPath == "ui/assets/img/flags/nf.svg") res = Properties.Resources.nf;
            else if (assetPath == "ui/assets/img/flags/ng.svg") res = Properties.Resources.ng;
            else if (assetPath == "ui/assets/img/flags/ni.svg") res = Properties.Resources.ni;
            else if (assetPath == "ui/assets/img/flags/nl-fr.svg") res = Properties.Resources.nl_fr;
            else if (assetPath == "ui/assets/img/flags/nl.svg") res = Properties.Resources.nl;
            else if (assetPath == "ui/assets/img/flags/no.svg") res = Properties.Resources.no;
            else if (assetPath == "ui/assets/img/flags/northern_cyprus.svg") res = Properties.Resources.northern_cyprus;
            else if (assetPath == "ui/assets/img/flags/np.svg") res = Properties.Resources.np;
            else if (assetPath == "ui/assets/img/flags/nr.svg") res = Properties.Resources.nr;
            else if (assetPath == "ui/assets/img/flags/nu.svg") res = Properties.Resources.nu;
            else if (assetPath == "ui/assets/img/flags/nz.svg") res = Properties.Resources.nz;
            else if (assetPath == "ui/assets/img/flags/occitania.svg") res = Properties.Resources.occitania;
            else if (assetPath == "ui/assets/img/flags/olympics.svg") res = Properties.Resources.olympics;
            else if (assetPath == "ui/assets/img/flags/om.svg") res = Properties.Resources.om;
            else if (assetPath == "ui/assets/img/flags/otomi.svg") res = Properties.Resources.otomi;
            else if (assetPath == "ui/assets/img/flags/pa.svg") res = Properties.Resources.pa;
            else if (assetPath == "ui/assets/img/flags/pe.svg") res = Properties.Resources.pe;
            else if (assetPath == "ui/assets/img/flags/pf.svg") res = Properties.Resources.pf;
            else if (assetPath == "ui/assets/img/flags/pg.svg") res = Properties.Resources.pg;
            else if (assetPath == "ui/assets/img/flags/ph.svg") res = Properties.Resources.ph;
            else if (assetPath == "ui/assets/img/flags/pk-jk.svg") res = Properties.Resources.pk_jk;
            else if (assetPath == "ui/assets/img/flags/pk-sd.svg") res = Properties.Resources.pk_sd;
            else if (assetPath == "ui/assets/img/flags/pk.svg") res = Properties.Resources.pk;
            else if (assetPath == "ui/assets/img/flags/pl.svg") res = Properties.Resources.pl;
            else if (assetPath == "ui/assets/img/flags/pm.svg") res = Properties.Resources.pm;
            else if (assetPath == "ui/assets/img/flags/pn.svg") res = Properties.Resources.pn;
            else if (assetPath == "ui/assets/img/flags/pr.svg") res = Properties.Resources.pr;
            else if (assetPath == "ui/assets/img/flags/ps.svg") res = Properties.Resources.ps;
            else if (assetPath == "ui/assets/img/flags/pt-20.svg") res = Properties.Resources.pt_20;
            else if (assetPath == "ui/assets/img/flags/pt-30.svg") res = Properties.Resources.pt_30;
            else if (assetPath == "ui/assets/img/flags/pt-br.svg") res = Properties.Resources.pt_br;
            else if (assetPath == "ui/assets/img/flags/pt.svg") res = Properties.Resources.pt;
            else if (assetPath == "ui/assets/img/flags/pw.svg") res = Properties.Resources.pw;
            else if (assetPath == "ui/assets/img/flags/py.svg") res = Properties.Resources.py;
            else if (assetPath == "ui/assets/img/flags/qa.svg") res = Properties.Resources.qa;
            else if (assetPath == "ui/assets/img/flags/quechua.svg") res = Properties.Resources.quechua;
            else if (assetPath == "ui/assets/img/flags/re.svg") res = Properties.Resources.re;
            else if (assetPath == "ui/assets/img/flags/ro.svg") res = Properties.Resources.ro;
            else if (assetPath == "ui/assets/img/flags/rs.svg") res = Properties.Resources.rs;
            else if (assetPath == "ui/assets/img/flags/ru-ba.svg") res = Properties.Resources.ru_ba;
            else if (assetPath == "ui/assets/img/flags/ru-ce.svg") res = Properties.Resources.ru_ce;
            else if (assetPath == "ui/assets/img/flags/ru-cu.svg") res = Properties.Resources.ru_cu;
            else if (assetPath == "ui/assets/img/flags/ru-da.svg") res = Properties.Resources.ru_da;
            else if (assetPath == "ui/assets/img/flags/ru-dpr.svg") res = Properties.Resources.ru_dpr;
            else if (assetPath == "ui/assets/img/flags/ru-ko.svg") res = Properties.Resources.ru_ko;
            else if (assetPath == "ui/assets/img/flags/ru-lpr.svg") res = Properties.Resources.ru_lpr;
            else if (assetPath == "ui/assets/img/flags/ru-ta.svg") res = Properties.Resources.ru_ta;
            else if (assetPath == "ui/assets/img/flags/ru-ud.svg") res = Properties.Resources.ru_ud;
            else if (assetPath == "ui/assets/img/flags/ru.svg") res = Properties.Resources.ru;
            else if (assetPath == "ui/assets/img/flags/rw.svg") res = Properties.Resources.rw;
            else if (assetPath == "ui/assets/img/flags/sa.svg") res = Properties.Resources.sa;
            else if (assetPath == "ui/assets/img/flags/sami.svg") res = Properties.Resources.sami;
            else if (assetPath == "ui/assets/img/flags/sb.svg") res = Properties.Resources.sb;
            else if (assetPath == "ui/assets/img/flags/sc.svg") res = Properties.Resources.sc;
            else if (assetPath == "ui/assets/img/flags/sd.svg") res = Properties.Resources.sd;
            else if (assetPath == "ui/assets/img/flags/se.svg") res = Properties.Resources.se;
            else if (assetPath == "ui/assets/img/flags/sg.svg") res = Properties.Resources.sg;
            else if (assetPath == "ui/assets/img/flags/sh-ac.svg") res = Properties.Resources.sh_ac;
            else if (assetPath == "ui/assets/img/flags/sh-hl.svg") res = Properties.Resources.sh_hl;
            else if (assetPath == "ui/assets/img/flags/sh-ta.svg") res = Properties.Resources.sh_ta;
            else if (assetPath == "ui/assets/img/flags/sh.svg") res = Properties.Resources.sh;
            else if (assetPath == "ui/assets/img/flags/si.svg") res = Properties.Resources.si;
            else if (assetPath == "ui/assets/img/flags/sindh.svg") res = Properties.Resources.sindh;
            else if (assetPath == "ui/assets/img/flags/sj.svg") res = Properties.Resources.sj;
            else if (assetPath == "ui/assets/img/flags/sk.svg") res = Properties.Resources.sk;
            else if (assetPath == "ui/assets/img/flags/sl.svg") res = Properties.Resources.sl;
            else if (assetPath == "ui/assets/img/flags/sm.svg") res = Properties.Resources.sm;
            else if (assetPath == "ui/assets/img/flags/sn.svg") res = Properties.Resources.sn;
            else if (assetPath == "ui/assets/img/flags/so.svg") res = Properties.Resources.so;
            else if (assetPath == "ui/assets/img/flags/somaliland.svg") res = Properties.Resources.somaliland;
            else if (assetPath == "ui/assets/img/flags/south_ossetia.svg") res = Properties.Resources.south_ossetia;
            else if (assetPath == "ui/assets/img/flags/soviet_union.svg") res = Properties.Resources.soviet_union;
            else if (assetPath == "ui/assets/img/flags/sr.svg") res = Properties.Resources.sr;
            else if (assetPath == "ui/assets/img/flags/ss.svg") res = Properties.Resources.ss;
            else if (assetPath == "ui/assets/img/flags/st.svg") res = Properties.Resources.st;
            else if (assetPath == "ui/assets/img/flags/su.svg") res = Properties.Resources.su;
            else if (assetPath == "ui/assets/img/flags/sv.svg") res = Properties.Resources.sv;
            else if (assetPath == "ui/assets/img/flags/sx.svg") res = Properties.Resources.sx;
            else if (assetPath == "ui/assets/img/flags/sy.svg") res = Properties.Resources.sy;
            else if (assetPath == "ui/assets/img/flags/sz.svg") res = Properties.Resources.sz;
            else if (assetPath == "ui/assets/img/flags/ta.svg") res = Properties.Resources.ta;
            else if (assetPath == "ui/assets/img/flags/tc.svg") res = Properties.Resources.tc;
            else if (assetPath == "ui/assets/img/flags/td.svg") res = Properties.Resources.td;
            else if (assetPath == "ui/assets/img/flags/tf.svg") res = Properties.Resources.tf;
            else if (assetPath == "ui/assets/img/flags/tg.svg") res = Properties.Resources.tg;
            else if (assetPath == "ui/assets/img/flags/th.svg") res = Properties.Resources.th;
            else if (assetPath == "ui/assets/img/flags/tibet.svg") res = Properties.Resources.tibet;
            else if (assetPath == "ui/assets/img/flags/tj.svg") res = Properties.Resources.tj;
            else if (assetPath == "ui/assets/img/flags/tk.svg") res = Properties.Resources.tk;
            else if (assetPath == "ui/assets/img/flags/tl.svg") res = Properties.Resources.tl;
            else if (assetPath == "ui/assets/img/flags/tm.svg") res = Properties.Resources.tm;
            else if (assetPath == "ui/assets/img/flags/tn.svg") res = Properties.Resources.tn;
            else if (assetPath == "ui/assets/img/flags/to.svg") res = Properties.Resources.to;
            else if (assetPath == "ui/assets/img/flags/torres_strait_islands.svg") res = Properties.Resources.torres_strait_islands;
            else if (assetPath == "ui/assets/img/flags/tr.svg") res = Properties.Resources.tr;
            else if (assetPath == "ui/assets/img/flags/transnistria.svg") res = Properties.Resources.transnistria;
            else if (assetPath == "ui/assets/img/flags/tt.svg") res = Properties.Resources.tt;
            else if (assetPath == "ui/assets/img/flags/tv.svg") res = Properties.Resources.tv;
            else if (assetPath == "ui/assets/img/flags/tw.svg") res = Properties.Resources.tw;
            else if (assetPath == "ui/assets/img/flags/tz.svg") res = Properties.Resources.tz;
            else if (assetPath == "ui/assets/img/flags/ua.svg") res = Properties.Resources.ua;
            else if (assetPath == "ui/assets/img/flags/ug.svg") res = Properties.Resources.ug;
            else if (assetPath == "ui/assets/img/flags/uk.svg") res = Properties.Resources.uk;
            else if (assetPath == "ui/assets/img/flags/um.svg") res = Properties.Resources.um;
            else if (assetPath == "ui/assets/img/flags/un.svg") res = Properties.Resources.un;
            else if (assetPath == "ui/assets/img/flags/united_nations.svg") res = Properties.Resources.united_nations;
            else if (assetPath == "ui/assets/img/flags/us-ak.svg") res = Properties.Resources.us_ak;
            else if (assetPath == "ui/assets/img/flags/us-al.svg") res = Properties.Resources.us_al;
            else if (assetPath == "ui/assets/img/flags/us-ar.svg") res = Properties.Resources.us_ar;
            else if (assetPath == "ui/assets/img/flags/us-as.svg") res = Properties.Resources.us_as;
            else if (assetPath == "ui/assets/img/flags/us-az.svg") res = Properties.Resources.us_az;
            else if (assetPath == "ui/assets/img/flags/us-betsy_ross.svg") res = Properties.Resources.us_betsy_ross;
            else if (assetPath == "ui/assets/img/flags/us-ca.svg") res = Properties.Resources.us_ca;
            else if (assetPath == "ui/assets/img/flags/us-co.svg") res = Properties.Resources.us_co;
            else if (assetPath == "ui/assets/img/flags/us-confederate_battle.svg") res = Properties.Resources.us_confederate_battle;
            else if (assetPath == "ui/assets/img/flags/us-dc.svg") res = Properties.Resources.us_dc;
            else if (assetPath == "ui/assets/img/flags/us-fl.svg") res = Properties.Resources.us_fl;
            else if (assetPath == "ui/assets/img/flags/us-ga.svg") res = Properties.Resources.us_ga;
            else if (assetPath == "ui/assets/img/flags/us-gu.svg") res = Properties.Resources.us_gu;
            else if (assetPath == "ui/assets/img/flags/us-hi.svg") res = Properties.Resources.us_hi;
            else if (assetPath == "ui/assets/img/flags/us-in.svg") res = Properties.Resources.us_in;
            else if (assetPath == "ui/assets/img/flags/us-md.svg") res = Properties.Resources.us_md;
            else if (assetPath == "ui/assets/img/flags/us-mo.svg") res = Properties.Resources.us_mo;
            else if (assetPath == "ui/assets/img/flags/us-mp.svg") res = Properties.Resources.us_mp;
            else if (assetPath == "ui/assets/img/flags/us-ms.svg") res = Properties.Resources.us_ms;
            else if (assetPath == "ui/assets/img/flags/us-nc.svg") res = Properties.Resources.us_nc;
            else if (assetPath == "ui/assets/img/flags/us-nm.svg") res = Properties.Resources.us_nm;
            else if (assetPath == "ui/assets/img/flags/us-or.svg") res = Properties.Resources.us_or;
            else if (assetPath == "ui/assets/img/flags/us-pr.svg") res = Properties.Resources.us_pr;
            else if (assetPath == "ui/assets/img/flags/us-ri.svg") res = Properties.Resources.us_ri;
            else if (assetPath == "ui/assets/img/flags/us-sc.svg") res = Properties.Resources.us_sc;
            else if (assetPath == "ui/assets/img/flags/us-tn.svg") res = Properties.Resources.us_tn;
            else if (assetPath == "ui/assets/img/flags/us-tx.svg") res = Properties.Resources.us_tx;
            else if (assetPath == "ui/assets/img/flags/us-um.svg") res = Properties.Resources.us_um;
            else if (assetPath == "ui/assets/img/flags/us-vi.svg") res = Properties.Resources.us_vi;
            else if (assetPath == "ui/assets/img/flags/us-wa.svg") res = Properties.Resources.us_wa;
            else if (assetPath == "ui/assets/img/flags/us-wi.svg") res = Properties.Resources.us_wi;
            else if (assetPath == "ui/assets/img/flags/us-wy.svg") res = Properties.Resources.us_wy;
            else if (assetPath == "ui/assets/img/flags/us.svg") res = Properties.Resources.us;
            else if (assetPath == "ui/assets/img/flags/uy.svg") res = Properties.Resources.uy;
            else if (assetPath == "ui/assets/img/flags/uz.svg") res = Properties.Resources.uz;
            else if (assetPath == "ui/assets/img/flags/va.svg") res = Properties.Resources.va;
            else if (assetPath == "ui/assets/img/flags/vc.svg") res = Properties.Resources.vc;
            else if (assetPath == "ui/assets/img/flags/ve.svg") res = Properties.Resources.ve;
            else if (assetPath == "ui/assets/img/flags/vg.svg") res = Properties.Resources.vg;
            else if (assetPath == "ui/assets/img/flags/vi.svg") res = Properties.Resources.vi;
            else if (assetPath == "ui/assets/img/flags/vn.svg") res = Properties.Resources.vn;
            else if (assetPath == "ui/assets/img/flags/vu.svg") res = Properties.Resources.vu;
            else if (assetPath == "ui/assets/img/flags/wf.svg") res = Properties.Resources.wf;
            else if (assetPath == "ui/assets/img/flags/wiphala.svg") res = Properties.Resources.wiphala;
            else if (assetPath == "ui/assets/img/flags/ws.svg") res = Properties.Resources.ws;
            else if (assetPath == "ui/assets/img/flags/xk.svg") res = Properties.Resources.xk;
            else if (assetPath == "ui/assets/img/flags/xx.svg") res = Properties.Resources.xx;
            else if (assetPath == "ui/assets/img/flags/ye.svg") res = Properties.Resources.ye;
            else if (assetPath == "ui/assets/img/flags/yiddish.svg") res = Properties.Resources.yiddish;
            else if (assetPath == "ui/assets/img/flags/yorubaland.svg") res = Properties.Resources.yorubaland;
            else if (assetPath == "ui/assets/img/flags/yt.svg") res = Properties.Resources.yt;
            else if (assetPath == "ui/assets/img/flags/yu.svg") res = Properties.Resources.yu;
            else if (assetPath == "ui/assets/img/flags/za.svg") res = Properties.Resources.za;
            else if (assetPath == "ui/assets/img/flags/zm.svg") res = Properties.Resources.zm;
            else if (assetPath == "ui/assets/img/flags/zw.svg") res = Properties.Resources.zw;
            else if (assetPath == "ui/assets/img/lang/cy.svg") res = Properties.Resources.ui_assets_img_lang_cy_svg;
            else if (assetPath == "ui/assets/img/lang/de.svg") res = Properties.Resources.ui_assets_img_lang_de_svg;
            else if (assetPath == "ui/assets/img/lang/en.svg") res = Properties.Resources.ui_assets_img_lang_en_svg;
            else if (assetPath == "ui/assets/img/lang/es.svg") res = Properties.Resources.ui_assets_img_lang_es_svg;
            else if (assetPath == "ui/assets/img/lang/fr.svg") res = Properties.Resources.ui_assets_img_lang_fr_svg;
            else if (assetPath == "ui/assets/img/lang/hi.svg") res = Properties.Resources.ui_assets_img_lang_hi_svg;
            else if (assetPath == "ui/assets/img/lang/ja.svg") res = Properties.Resources.ui_assets_img_lang_ja_svg;
            else if (assetPath == "ui/assets/img/lang/pt.svg") res = Properties.Resources.ui_assets_img_lang_pt_svg;
            else if (assetPath == "ui/assets/img/lang/ru.svg") res = Properties.Resources.ui_assets_img_lang_ru_svg;
            else if (assetPath == "ui/assets/img/lang/zh.svg") res = Properties.Resources.ui_assets_img_lang_zh_svg;

            // Returns whatever the matched resource property produced, or the empty array from the
            // default. getAssetStream wraps this array directly in its MemoryStream, so the length
            // of the array returned here is exactly the length of the stream the caller reads.
            return res;
        }
        /// <summary>
        /// Maps a path to the text of an embedded HTML, CSS or JavaScript resource, returned as a
        /// .NET string; getAssetStream is what turns it into UTF-8 bytes. It uses the same
        /// first-match if/else-if pattern and exact, case-sensitive keys as getBinaryAsset. The
        /// fontawesome stylesheets are stored in both plain and .min.css forms under separate keys,
        /// so each spelling must be requested explicitly. An unmatched path, including a binary
        /// path passed here directly, returns the empty string rather than null or an exception.
        /// </summary>
        public String getTextAsset()
        {
            // The empty string is the not-found value. It is never null, so Encoding.UTF8.GetBytes
            // in getAssetStream always receives a valid argument and produces a zero-length array
            // for an unknown path.
            String res = "";

            // The two pages come first, followed by scripts, stylesheets and the font stylesheets.
            // A stylesheet such as ui/assets/fonts/aeonik/aeonik.css is served as text by this
            // method while the aeonik .woff and .woff2 files are keys in getBinaryAsset, so
            // serving a page and everything it uses depends on both methods. Every key in this
            // chain ends in .html, .css or .js, which getHeaders maps to text/html, text/css and
            // application/javascript respectively.
            if (assetPath == "ui/login.html") res = Properties.Resources.ui_login_html;
            else if (assetPath == "ui/main.html") res = Properties.Resources.ui_main_html;
            else if (assetPath == "ui/assets/lib/sparkline.js") res = Properties.Resources.ui_assets_lib_sparkline_js;
            else if (assetPath == "ui/assets/css/core.css") res = Properties.Resources.ui_assets_css_core_css;
            else if (assetPath == "ui/assets/css/login.css") res = Properties.Resources.ui_assets_css_login_css;
            else if (assetPath == "ui/assets/css/main.css") res = Properties.Resources.ui_assets_css_main_css;
            else if (assetPath == "ui/assets/css/ui.css") res = Properties.Resources.ui_assets_css_ui_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/fontawesome.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_fontawesome_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/all.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_all_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/all.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_all_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/brands.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_brands_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/brands.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_brands_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/duotone.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_duotone_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/duotone.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_duotone_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/fontawesome.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_fontawesome_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/light.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_light_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/light.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_light_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/regular.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_regular_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/regular.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_regular_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/sharp-light.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_sharp_light_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/sharp-light.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_sharp_light_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/sharp-regular.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_sharp_regular_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/sharp-regular.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_sharp_regular_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/sharp-solid.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_sharp_solid_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/sharp-solid.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_sharp_solid_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/solid.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_solid_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/solid.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_solid_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/svg-with-js.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_svg_with_js_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/svg-with-js.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_svg_with_js_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/thin.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_thin_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/thin.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_thin_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/v4-font-face.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_v4_font_face_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/v4-font-face.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_v4_font_face_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/v4-shims.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_v4_shims_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/v4-shims.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_v4_shims_min_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/v5-font-face.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_v5_font_face_css;
            else if (assetPath == "ui/assets/fonts/fontawesome/css/v5-font-face.min.css") res = Properties.Resources.ui_assets_fonts_fontawesome_css_v5_font_face_min_css;
            else if (assetPath == "ui/assets/fonts/aeonik/aeonik.css") res = Properties.Resources.ui_assets_fonts_aeonik_aeonik_css;
            else if (assetPath == "ui/assets/js/auth.js") res = Properties.Resources.ui_assets_js_auth_js;
            else if (assetPath == "ui/assets/js/api.js") res = Properties.Resources.ui_assets_js_api_js;
            else if (assetPath == "ui/assets/js/core.js") res = Properties.Resources.ui_assets_js_core_js;
            else if (assetPath == "ui/assets/js/dom.js") res = Properties.Resources.ui_assets_js_dom_js;
            else if (assetPath == "ui/assets/js/login.js") res = Properties.Resources.ui_assets_js_login_js;
            else if (assetPath == "ui/assets/js/main.js") res = Properties.Resources.ui_assets_js_main_js;
            else if (assetPath == "ui/assets/js/modal.js") res = Properties.Resources.ui_assets_js_modal_js;
            else if (assetPath == "ui/assets/js/rsa.js") res = Properties.Resources.ui_assets_js_rsa_js;
            else if (assetPath == "ui/assets/js/vpn.js") res = Properties.Resources.ui_assets_js_vpn_js;
            else if (assetPath == "ui/assets/lib/maps/jsvectormap.min.js") res = Properties.Resources.ui_assets_lib_maps_jsvectormap_min_js;
            else if (assetPath == "ui/assets/lib/maps/world.js") res = Properties.Resources.ui_assets_lib_maps_world_js;
            else if (assetPath == "ui/assets/css/phosphor/style-bold.css") res = Properties.Resources.ui_assets_css_phosphor_style_bold_css;
            else if (assetPath == "ui/assets/css/phosphor/style-duotone.css") res = Properties.Resources.ui_assets_css_phosphor_style_duotone_css;
            else if (assetPath == "ui/assets/css/phosphor/style-fill.css") res = Properties.Resources.ui_assets_css_phosphor_style_fill_css;
            else if (assetPath == "ui/assets/css/phosphor/style-light.css") res = Properties.Resources.ui_assets_css_phosphor_style_light_css;
            else if (assetPath == "ui/assets/css/phosphor/style-regular.css") res = Properties.Resources.ui_assets_css_phosphor_style_regular_css;
            else if (assetPath == "ui/assets/css/phosphor/style-thin.css") res = Properties.Resources.ui_assets_css_phosphor_style_thin_css;


            // A caller cannot tell an unknown path from an empty stored file by this value alone,
            // since both come back as the empty string.
            return res;
        }
        /// <summary>
        /// Builds a single header line naming the Content-Type for the path, chosen by extension
        /// alone, so it does not check whether an asset with that path exists: "ui/none.css" still
        /// yields "Content-Type: text/css". The line has no trailing CR/LF and no charset
        /// parameter, even though getAssetStream encodes text assets as UTF-8. The .ico and .ttf
        /// extensions, which getAssetStream serves as binary, and every unlisted extension produce
        /// the empty string.
        /// </summary>
        public String getHeaders()
        {
            // Kept as the result for every extension not listed below, so callers receive either
            // one complete header line or an empty string, never null for a non-null path.
            String res = "";

            // EndsWith(string) without a StringComparison argument compares using the current
            // culture, unlike the ordinal == tests in the lookup methods, and it is
            // case-sensitive, so "X.CSS" gets no header. The suffixes never overlap: "font.woff2"
            // does not end with ".woff", so testing .woff before .woff2 cannot send a woff2 file
            // to the wrong type. Example: "ui/assets/img/bg.jpg" fails the .html test, matches the
            // .jpg test and returns "Content-Type: image/jpeg".
            if (assetPath.EndsWith(".html")) res = "Content-Type: text/html";
            else if (assetPath.EndsWith(".jpg")) res = "Content-Type: image/jpeg";
            else if (assetPath.EndsWith(".png")) res = "Content-Type: image/png";
            else if (assetPath.EndsWith(".css")) res = "Content-Type: text/css";
            else if (assetPath.EndsWith(".svg")) res = "Content-Type: image/svg+xml";
            else if (assetPath.EndsWith(".woff")) res = "Content-Type: font/woff";
            else if (assetPath.EndsWith(".woff2")) res = "Content-Type: font/woff2";
            else if (assetPath.EndsWith(".js")) res = "Content-Type: application/javascript";

            // The value is only the header text; this class writes nothing anywhere, so adding
            // line terminators and combining it with other headers is left to the caller.
            return res;
        }
    }
}

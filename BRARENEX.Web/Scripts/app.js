/*
 * The panel's browser script: the page layout, common helpers, alerts, and the managers that Scripts/Main creates.
 * Only the members that the panel's screens call are here.
 */
(function ($, window) {
    'use strict';

    function loadGridPage($link) {
        var $pager = $link.closest('.grid-pages');
        var $grid = $link.closest('.grid');
        var outside = $grid.length === 0;
        if (outside) {
            $grid = $pager.parent().find('.grid').first();
            if ($grid.length === 0) {
                $grid = $pager.parent().parent().find('.grid').first();
            }
        }
        Layout.Loading(true);
        $.get($link.attr('href'), function (html) {
            var $answer = $('<div>').append($.parseHTML(html));
            var $newGrid = $answer.find('.grid').first();
            if ($newGrid.length) {
                $grid.replaceWith($newGrid);
                if (outside) {
                    $pager.replaceWith($answer.find('.grid-pages').not('.grid .grid-pages').first());
                }
            } else {
                $grid.find('tbody').html(html);
                ($pager.length ? $pager : $grid.find('.grid-pages')).find('li').removeClass('active')
                    .has('a[data-page="' + $link.data('page') + '"]').addClass('active');
            }
        }).always(function () {
            Layout.Loading(false);
        });
    }

    function bindGrid($container) {
        $container.off('click.grid').on('click.grid', 'a.grid-page, a.grid-sort', function (e) {
            e.preventDefault();
            e.stopPropagation();
            loadGridPage($(this));
        });
    }

    function openDialog(url) {
        Layout.Loading(true);
        $('#ModelDialog .modal-content').load(url, function () {
            Layout.Loading(false);
            $('#ModelDialog').modal('show');
        });
    }

    function withQuery(url, name, value) {
        return url + (url.indexOf('?') < 0 ? '?' : '&') + name + '=' + encodeURIComponent(value);
    }

    window.Layout = {
        Loading: function (show) {
            $('#Loading').toggle(!!show);
        },
        BindDatePicker: function () {
            $('.input-group.date').datepicker({ autoclose: true, todayHighlight: true });
        },
        BindSelect2: function (selector) {
            $(selector).select2({ width: '100%' });
        },
        CloseModelDialog: function () {
            $('#ModelDialog').modal('hide');
        },
        ShowMainStatusMsg: function (status, message) {
            var ok = status === true || status == 1;
            $('#MainStatusMsg').removeClass('hide alert-success alert-danger')
                .addClass(ok ? 'alert-success' : 'alert-danger').text(message || '');
        },
        /** Loads url into target (default: the open dialog, else the page's content) and remembers it there for RefreshWidget. */
        LoadContent: function (url, target) {
            var $target = $(target || ($('#ModelDialog').is(':visible') ? '#ModelDialog .modal-content' : '#MainContent'));
            $target.attr('data-url', url).load(url);
        },
        RefreshWidget: function (selector) {
            var $widget = $(selector);
            var url = $widget.closest('[data-url]').attr('data-url') || window.location.href;
            $.get(url, function (html) {
                var $fresh = $('<div>').append($.parseHTML(html)).find(selector);
                if ($fresh.length) {
                    $widget.replaceWith($fresh);
                }
            });
        },
        RefreshHeadMenu: function () {
            $('#HeadMenu').load(window.location.href + ' #HeadMenu > *');
        },
        RefreshSideMenu: function () {
            $('#SideMenu').load(window.location.href + ' #SideMenu > *');
        }
    };

    window.Common = {
        MakeUrl: function (path) {
            return window._BaseUrl + String(path).replace(/^\//, '');
        },
        CheckPasswordStrength: function () {
            var input = (window.event && window.event.target) || document.activeElement;
            var value = $(input).val() || '';
            var rules = String(window.passwordComplexitySettings).split(',');
            var count = function (re) { return (value.match(re) || []).length; };
            var ok = value.length >= +rules[2];
            if (rules[1] === 'True') {
                ok = ok && count(/[a-zA-Z]/g) >= +rules[0] && count(/[^a-zA-Z0-9]/g) >= +rules[3]
                    && count(/[0-9]/g) >= +rules[4] && count(/[A-Z]/g) >= +rules[5];
            }
            $(input).toggleClass('password-weak', !ok).closest('.form-group').toggleClass('has-error', !ok);
            return ok;
        }
    };

    window.Alert = {
        Error: function (message, then) {
            Swal.fire({ icon: 'error', text: message }).then(function () {
                if (then) {
                    then();
                }
            });
        }
    };

    $.fn.Disable = function () {
        return this.prop('disabled', true).addClass('disabled');
    };
    $.fn.Enable = function () {
        return this.prop('disabled', false).removeClass('disabled');
    };

    window.ExchangeConfManager = function () {
        var self = this;
        self.BindOutlookAnywhrGrid = function ($container) {
            self.gridContainer = $container;
            bindGrid($container);
        };
        self.ListServerChange = function (sender, url) {
            var $container = self.gridContainer || $(sender).closest('.ibox').find('.GridContainer');
            Layout.Loading(true);
            $container.load(withQuery(url, 'exgServerId', $(sender).val()), function () {
                Layout.Loading(false);
            });
        };
    };

    window.ExchangeHybridBatchManager = function () {
        var self = this;
        self.BindEndpointBatchGrid = function ($container) {
            self.gridContainer = $container;
            bindGrid($container);
        };
    };

    window.Office365SubscriptionsManager = function () {
        this.EditOffice365Subscription = function (sender) {
            var id = $(sender).closest('tr').attr('data-O365SubscriptionId');
            openDialog(withQuery(Common.MakeUrl('Office365Subscriptions/EditSubscription'), 'subscriptionId', id));
        };
        this.GetSubscribedAddOns = function (sender) {
            var $row = $(sender).closest('tr');
            openDialog(withQuery(withQuery(Common.MakeUrl('Office365Subscriptions/GetSubscribedAddOns'),
                'organizationId', $row.attr('data-OrganizationId')), 'subscriptionId', $row.attr('data-O365SubscriptionId')));
        };
        this.GetSubscriptionAvailableUpgrades = function (sender) {
            var id = $(sender).closest('tr').attr('data-O365SubscriptionId');
            openDialog(withQuery(Common.MakeUrl('Office365Subscriptions/GetSubscriptionAvailableUpgrades'), 'subscriptionId', id));
        };
    };

    window.LicenseManager = function () {
        this.OnServerChange = function (sender) {
            window.location.href = withQuery(Common.MakeUrl('License/SetLicenseKey'), 'serverId', $(sender).val());
        };
    };

    // The other managers that Scripts/Main creates: none of their members is called by the panel's screens.
    $.each(('TriggerManager PermissionCategoryManager RegisterDomainManager TransferDomainManager DynamicReport '
        + 'SkypeResponseGroupsManager SkypeWorkflowsManager SkypeOrganizationsManager SkypeResponseQueuesManager '
        + 'SkypeLineURIsManager SkypeUsersManager SkypeFederatedDomainsManager SkypeSIPDomainsManager IaasManager '
        + 'SharePointOrganizationsManager SharePointSitesManager SharePointUsersManager SharePointGroupsManager '
        + 'SharePointSubSitesManager ExchangeMailDisclaimerManager ExchangeReportManager DnsManager UserManager '
        + 'BillingProfileManager TaxRuleManager RecurringManager CResourceManager PlanManager SoldPlanManager '
        + 'ServerManager VmManager OsTemplatesManager IpAddressManager MacAddressManager NatIpAddressManager '
        + 'AuditLogManager VLANManager ErrorLogManager SnapShotManager MenuItemManager AddOnManager '
        + 'EmailTemplateManager EmailManager GatewayManager BillingConfigManager MultiSelectControlManager '
        + 'QuotaReportManager ImportVirtualMachinesManager CurrencyManager QueuedOperationManager PaymentManager '
        + 'SwitchPlanManager MessageCenterManager TicketManager BillingReportManager InvoiceManager '
        + 'CustomFieldManager SystemServicesManager ExgArchiveMailboxManager NotificationManager '
        + 'ControlServerManager OrganizationsManager ExchangeMailDomainsManager ResourcePropertiesManager '
        + 'ExgMailboxManager WebsideIOManager WebsiteManager ExchangeDistributionListManager '
        + 'ExchangeMailContactManager ExchangeJournalRuleManager ExchangeBlockedDomainRuleManager MailDomainManager '
        + 'ExgchangeResourceMailboxManager DatabaseManager ExgchangePublicFolderManager '
        + 'Office365OrganizationsManager Office365UsersManager Office365MailDomainsManager ApplicationManager '
        + 'RepositoriesManager BaseOsTypesManager ActiveDirectoryManager ActiveDirectoryOrganizationManager '
        + 'ActiveDirectoryUserManager ActiveDirectoryGroupManager ActiveDirectoryContactManager '
        + 'DomainRegistrantManager DomainTLDManager AmazonOsTemplatesManager AzureOsTemplatesManager '
        + 'AmazonVmManager AmazonSnapShotManager AzureVmManager ExchangeHybridManager SkypePolicyProfileManager '
        + 'SkypeXmppFederatedManager SkypeDialPlanPolicyManager SkypeVoicePolicyManager SkypePersistantChatManager '
        + 'SkypeArchivingManager SkypeMobilityManager SkypeExternalAccessManager SkypePinManager '
        + 'SkypeConferencingManager SkypeLocationManager SkypeMeetingConfigurationManager '
        + 'SkypeUserCallForSettingsManager ExchangePstFileManager ThirdPartyAppsManager FailoverClusterManager').split(' '),
        function (i, name) {
            window[name] = function () { };
        });

    // The VM usage reports reload with crossDomain set, for which jQuery leaves out this header; the panel answers them a fragment by it.
    $.ajaxSetup({ headers: { 'X-Requested-With': 'XMLHttpRequest' } });

    // The panel's popovers carry its own forms (VirtualDirectories), which Bootstrap 3.4's sanitizer would strip.
    $.fn.popover.Constructor.DEFAULTS.sanitize = false;

    $(function () {
        bindGrid($(document.body));
        // Office365Subscriptions/Index: the list of the organization in the page's address.
        $('#in3tabs #divList').each(function () {
            Layout.LoadContent(Common.MakeUrl('Office365Subscriptions/ListSubscriptions') + window.location.search, this);
        });
    });
})(jQuery, window);
